/*
 * Binds the generic list base to the warning-list entry points of dorroro.dll, wrapping each item
 * handle as a Warning.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
    public class WarningList: AbstractDalverexList<Warning> {
        /// <summary>
        /// Gives the base the list handle plus the native item, count and release functions.
        /// </summary>
        internal WarningList(int pointer): base(pointer, WarningList_getItem, WarningList_getCount, WarningList_release) {}
        /// <summary>
        /// Wraps the raw item handle in a new Warning that releases it itself.
        /// </summary>
        internal override Warning GetInstance(int value) {
            return new Warning(value);
        }

        [DllImport("dorroro.dll")]
        internal static extern int WarningList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int WarningList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void WarningList_release(int list);
    }
}
