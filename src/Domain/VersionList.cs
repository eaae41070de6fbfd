/*
 * Binds the generic list base to the version-list entry points of dorroro.dll, wrapping each item
 * handle as a Domain Version.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
    public class VersionList: AbstractDalverexList<Version> {
        /// <summary>
        /// Passes the list handle and its native item, count and release functions to the base.
        /// </summary>
        internal VersionList(int pointer): base(pointer, VersionList_getItem, VersionList_getCount, VersionList_release) {}
        /// <summary>
        /// Wraps the item handle in a new Version that owns and releases it.
        /// </summary>
        internal override Version GetInstance(int value) {
            return new Version(value);
        }

        [DllImport("dorroro.dll")]
        internal static extern int VersionList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int VersionList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void VersionList_release(int list);
    }
}
