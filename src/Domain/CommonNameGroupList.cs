/*
 * Binds the generic list base to the native common name group list calls. The base counts the
 * list, fetches items by index and releases the list handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as CommonNameGroup.
    /// </summary>
    public class CommonNameGroupList : AbstractDalverexList<CommonNameGroup>
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupList_release(int list);

        internal CommonNameGroupList(int pointer) : base(pointer, CommonNameGroupList_getItem, CommonNameGroupList_getCount, CommonNameGroupList_release)
        {
        }

        /// <summary>
        /// Each pass builds a new CommonNameGroup per raw item, and that wrapper owns the item's
        /// release.
        /// </summary>
        internal override CommonNameGroup GetInstance(int value)
        {
            return new CommonNameGroup(value);
        }
    }
}
