/*
 * Presents a native list of posology frequency types through the shared list base class. The
 * constructor passes the handle together with the imported get-item, get-count and release
 * functions, and GetInstance converts each raw int item to a PosologyFrequencyType by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class PosologyFrequencyTypeList : AbstractDalverexList<PosologyFrequencyType>
    {
        [DllImport("dorroro.dll")]
        private static extern int PosologyFrequencyTypeList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int PosologyFrequencyTypeList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void PosologyFrequencyTypeList_release(int list);

        internal PosologyFrequencyTypeList(int pointer) : base(pointer, PosologyFrequencyTypeList_getItem, PosologyFrequencyTypeList_getCount, PosologyFrequencyTypeList_release) { }

        internal override PosologyFrequencyType GetInstance(int value)
        {
            return (PosologyFrequencyType)value;
        }
    }

}
