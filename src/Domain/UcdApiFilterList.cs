/*
 * Presents a native list of UcdApiFilter values through the shared list base class. The
 * constructor supplies the handle and the imported item, count and release functions, and
 * GetInstance converts each raw int item to a UcdApiFilter by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class UcdApiFilterList : AbstractDalverexList<UcdApiFilter>
    {
        [DllImport("dorroro.dll")]
        private static extern int UcdApiFilterList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int UcdApiFilterList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void UcdApiFilterList_release(int list);

        internal UcdApiFilterList(int pointer) : base(pointer, UcdApiFilterList_getItem, UcdApiFilterList_getCount, UcdApiFilterList_release) { }

        internal override UcdApiFilter GetInstance(int value)
        {
            return (UcdApiFilter)value;
        }
    }
}
