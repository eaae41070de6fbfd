/*
 * Exposes a native list of interaction-and-comment pairs as a typed list: the handle and the
 * get-item, count and release imports go to the base class, and GetInstance wraps raw item
 * handles.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as PhysicoChemicalInteractionCommentCouple.
    /// </summary>
    public class PhysicoChemicalInteractionCommentCoupleList : AbstractDalverexList<PhysicoChemicalInteractionCommentCouple>
    {
        [DllImport("dorroro.dll")]
        internal static extern int PhysicoChemicalInteractionCommentCoupleList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int PhysicoChemicalInteractionCommentCoupleList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void PhysicoChemicalInteractionCommentCoupleList_release(int list);

        /// <summary>
        /// Only forwards the handle and the three imported entry points to the base constructor;
        /// there is no further setup.
        /// </summary>
        internal PhysicoChemicalInteractionCommentCoupleList(int pointer) : base(pointer, PhysicoChemicalInteractionCommentCoupleList_getItem, PhysicoChemicalInteractionCommentCoupleList_getCount, PhysicoChemicalInteractionCommentCoupleList_release)
        {
        }

        /// <summary>
        /// Creates a new PhysicoChemicalInteractionCommentCouple for the given handle on every
        /// call, and that object has its own finalizer that releases the handle it holds.
        /// </summary>
        internal override PhysicoChemicalInteractionCommentCouple GetInstance(int value)
        {
            return new PhysicoChemicalInteractionCommentCouple(value);
        }
    }
}
