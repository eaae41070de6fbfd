/*
 * Binds the generic list base to the update-list entry points of dorroro.dll, wrapping each item
 * handle as an Update.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
    public class UpdateList: AbstractDalverexList<Update> {
        /// <summary>
        /// Gives the base the list handle and the native functions for item, count and release.
        /// </summary>
        internal UpdateList(int pointer): base(pointer, UpdateList_getItem, UpdateList_getCount, UpdateList_release) {}
        /// <summary>
        /// Wraps the raw item handle in a new Update that releases it itself.
        /// </summary>
        internal override Update GetInstance(int value) {
            return new Update(value);
        }

        [DllImport("dorroro.dll")]
        internal static extern int UpdateList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int UpdateList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void UpdateList_release(int list);
    }
}
