/*
 * Binds the generic list base to the update-info list entry points of dorroro.dll, wrapping each
 * item handle as an UpdateInfo.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
    public class UpdateInfoList: AbstractDalverexList<UpdateInfo> {
        /// <summary>
        /// Gives the base the list handle plus the native item, count and release functions.
        /// </summary>
        internal UpdateInfoList(int pointer): base(pointer, UpdateInfoList_getItem, UpdateInfoList_getCount, UpdateInfoList_release) {}
        /// <summary>
        /// Wraps the raw item handle in a new UpdateInfo, which takes over releasing it.
        /// </summary>
        internal override UpdateInfo GetInstance(int value) {
            return new UpdateInfo(value);
        }

        [DllImport("dorroro.dll")]
        internal static extern int UpdateInfoList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int UpdateInfoList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void UpdateInfoList_release(int list);
    }
}
