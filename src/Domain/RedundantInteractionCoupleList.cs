/*
 * Exposes a native list of product pairs as RedundantInteractionCouple items. The base list
 * receives the native item, count and release functions, and GetInstance wraps each handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as RedundantInteractionCouple.
    /// </summary>
    public class RedundantInteractionCoupleList : AbstractDalverexList<RedundantInteractionCouple>
    {
        [DllImport("dorroro.dll")]
        internal static extern int RedundantInteractionCoupleList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int RedundantInteractionCoupleList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void RedundantInteractionCoupleList_release(int list);

        internal RedundantInteractionCoupleList(int pointer) : base(pointer, RedundantInteractionCoupleList_getItem, RedundantInteractionCoupleList_getCount, RedundantInteractionCoupleList_release)
        {
        }

        internal override RedundantInteractionCouple GetInstance(int value)
        {
            // Each request gives a new wrapper around the item handle.
            return new RedundantInteractionCouple(value);
        }
    }
}
