/*
 * Presents a native list handle as a typed list of interaction couples of common name groups.
 * Three dorroro.dll functions read an item by index, read the count and release the list. The
 * constructor passes them to AbstractDalverexList. GetInstance turns each raw item handle into an
 * InteractionCoupleCommonNameGroup.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as InteractionCoupleCommonNameGroup.
    /// </summary>
    public class InteractionCoupleCommonNameGroupList : AbstractDalverexList<InteractionCoupleCommonNameGroup>
    {
        [DllImport("dorroro.dll")]
        internal static extern int InteractionCoupleCommonNameGroupList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int InteractionCoupleCommonNameGroupList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void InteractionCoupleCommonNameGroupList_release(int list);

        internal InteractionCoupleCommonNameGroupList(int pointer) : base(pointer, InteractionCoupleCommonNameGroupList_getItem, InteractionCoupleCommonNameGroupList_getCount, InteractionCoupleCommonNameGroupList_release)
        {
        }

        /// <summary>
        /// Wraps the given handle as is, without testing it for 0.
        /// </summary>
        internal override InteractionCoupleCommonNameGroup GetInstance(int value)
        {
            return new InteractionCoupleCommonNameGroup(value);
        }
    }
}
