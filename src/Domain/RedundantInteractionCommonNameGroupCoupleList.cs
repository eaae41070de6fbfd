/*
 * Lists native pairs of common name groups as RedundantInteractionCommonNameGroupCouple items. The
 * constructor gives the base list three native functions: one to fetch an item handle by index,
 * one to count items, and one to release the list. GetInstance wraps each handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as RedundantInteractionCommonNameGroupCouple.
    /// </summary>
    public class RedundantInteractionCommonNameGroupCoupleList : AbstractDalverexList<RedundantInteractionCommonNameGroupCouple>
    {
        [DllImport("dorroro.dll")]
        internal static extern int RedundantInteractionCommonNameGroupCoupleList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int RedundantInteractionCommonNameGroupCoupleList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void RedundantInteractionCommonNameGroupCoupleList_release(int list);

        /// <summary>
        /// The three native functions are passed as delegates matching the base list's parameters,
        /// in the order item, count, release.
        /// </summary>
        internal RedundantInteractionCommonNameGroupCoupleList(int pointer) : base(pointer, RedundantInteractionCommonNameGroupCoupleList_getItem, RedundantInteractionCommonNameGroupCoupleList_getCount, RedundantInteractionCommonNameGroupCoupleList_release)
        {
        }

        internal override RedundantInteractionCommonNameGroupCouple GetInstance(int value)
        {
            // Builds a new wrapper for each handle it receives, with no caching.
            return new RedundantInteractionCommonNameGroupCouple(value);
        }
    }
}
