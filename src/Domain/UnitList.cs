/*
 * Binds the generic list base to the unit-list entry points of dorroro.dll, wrapping each item
 * handle as a Unit.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
    public class UnitList: AbstractDalverexList<Unit> {
        internal UnitList(int pointer): base(pointer, UnitList_getItem, UnitList_getCount, UnitList_release) {}
        /// <summary>
        /// Wraps the given item handle in a new Unit, which then releases that handle on Dispose or
        /// finalization.
        /// </summary>
        internal override Unit GetInstance(int value) {
            return new Unit(value);
        }

        [DllImport("dorroro.dll")]
        internal static extern int UnitList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int UnitList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void UnitList_release(int list);
    }
}
