/*
 * Presents a native list of posology alert types through the shared list base class. The
 * constructor hands it the handle and the imported item, count and release functions, and
 * GetInstance converts each raw int item to a PosologyAlertType by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class PosologyAlertTypeList : AbstractDalverexList<PosologyAlertType>
    {
        [DllImport("dorroro.dll")]
        private static extern int PosologyAlertTypeList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int PosologyAlertTypeList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void PosologyAlertTypeList_release(int list);

        internal PosologyAlertTypeList(int pointer) : base(pointer, PosologyAlertTypeList_getItem, PosologyAlertTypeList_getCount, PosologyAlertTypeList_release) { }

        internal override PosologyAlertType GetInstance(int value)
        {
            return (PosologyAlertType)value;
        }
    }
}
