/*
 * Binds the generic list base to the versions-list entry points of dorroro.dll, wrapping each item
 * handle as a Versions object.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
    public class VersionsList: AbstractDalverexList<Versions> {
        /// <summary>
        /// Gives the base the list handle and the native item, count and release functions.
        /// </summary>
        internal VersionsList(int pointer): base(pointer, VersionsList_getItem, VersionsList_getCount, VersionsList_release) {}
        /// <summary>
        /// Wraps the raw item handle in a new Versions, which releases it on Dispose or
        /// finalization.
        /// </summary>
        internal override Versions GetInstance(int value) {
            return new Versions(value);
        }

        [DllImport("dorroro.dll")]
        internal static extern int VersionsList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int VersionsList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void VersionsList_release(int list);
    }
}
