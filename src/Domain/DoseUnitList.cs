/*
 * Presents a native dose-unit list through the shared list base class. The constructor supplies
 * the handle and the imported item, count and release functions, and GetInstance maps each raw int
 * item to a DoseUnit by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class DoseUnitList : AbstractDalverexList<DoseUnit>
    {
        [DllImport("dorroro.dll")]
        private static extern int DoseUnitList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int DoseUnitList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void DoseUnitList_release(int list);

        internal DoseUnitList(int pointer) : base(pointer, DoseUnitList_getItem, DoseUnitList_getCount, DoseUnitList_release) { }

        internal override DoseUnit GetInstance(int value)
        {
            return (DoseUnit)value;
        }
    }

}
