/*
 * Binds the generic list base to the auth-status entry points of dorroro.dll. Items are fetched by
 * index, counted and released natively, and each raw item handle becomes a status wrapper.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
    /// <summary>
    /// Typed list of authentication statuses; each item is wrapped as a DALVEREXAuthStatus.
    /// </summary>
    public class DALVEREXAuthStatusList: AbstractDalverexList<DALVEREXAuthStatus> {
        /// <summary>
        /// Hands the base the three native functions it needs for item access, count and release of
        /// this list handle.
        /// </summary>
        internal DALVEREXAuthStatusList(int pointer): base(pointer, DALVEREXAuthStatusList_getItem, DALVEREXAuthStatusList_getCount, DALVEREXAuthStatusList_release) {}
        /// <summary>
        /// Builds a new wrapper around the raw item handle on every call, with no zero check here.
        /// </summary>
        internal override DALVEREXAuthStatus GetInstance(int value) {
            return new DALVEREXAuthStatus(value);
        }

        [DllImport("dorroro.dll")]
        internal static extern int DALVEREXAuthStatusList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int DALVEREXAuthStatusList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void DALVEREXAuthStatusList_release(int list);
    }
}
