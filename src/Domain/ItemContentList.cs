/*
 * Presents a native list of item contents as a typed list whose elements are ItemContent wrappers
 * built by GetInstance.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as ItemContent.
    /// </summary>
    public class ItemContentList : AbstractDalverexList<ItemContent>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ItemContentList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ItemContentList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ItemContentList_release(int list);

        /// <summary>
        /// Hands the handle and the get-item, count and release imports to the base constructor;
        /// nothing else is set up here.
        /// </summary>
        internal ItemContentList(int pointer) : base(pointer, ItemContentList_getItem, ItemContentList_getCount, ItemContentList_release)
        {
        }

        /// <summary>
        /// Each call wraps the given raw handle in a new ItemContent, with no caching.
        /// </summary>
        internal override ItemContent GetInstance(int value)
        {
            return new ItemContent(value);
        }
    }
}
