/*
 * Exposes a native list of composition couples as a typed list: the handle and three imported
 * entry points go to the base class, and GetInstance turns a raw item handle into an
 * ItemCompositionsCouple wrapper.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as ItemCompositionsCouple.
    /// </summary>
    public class ItemCompositionsCoupleList : AbstractDalverexList<ItemCompositionsCouple>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ItemCompositionsCoupleList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ItemCompositionsCoupleList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ItemCompositionsCoupleList_release(int list);

        internal ItemCompositionsCoupleList(int pointer) : base(pointer, ItemCompositionsCoupleList_getItem, ItemCompositionsCoupleList_getCount, ItemCompositionsCoupleList_release)
        {
        }

        /// <summary>
        /// Builds a fresh wrapper on each call and caches nothing, so two calls with the same
        /// handle give two distinct objects.
        /// </summary>
        internal override ItemCompositionsCouple GetInstance(int value)
        {
            return new ItemCompositionsCouple(value);
        }
    }
}
