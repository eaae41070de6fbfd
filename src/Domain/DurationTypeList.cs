/*
 * Presents a native list of duration types through the list base class, which receives the handle
 * together with the imported get-item, get-count and release functions. GetInstance turns each raw
 * int item into a DurationType by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class DurationTypeList : AbstractDalverexList<DurationType>
    {
        [DllImport("dorroro.dll")]
        private static extern int DurationTypeList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int DurationTypeList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void DurationTypeList_release(int list);

        internal DurationTypeList(int pointer) : base(pointer, DurationTypeList_getItem, DurationTypeList_getCount, DurationTypeList_release) { }

        internal override DurationType GetInstance(int value)
        {
            return (DurationType)value;
        }
    }

}
