/*
 * Exposes a native list of physico-chemical interactions as a typed list whose elements are built
 * by GetInstance from raw item handles.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as PhysicoChemicalInteraction.
    /// </summary>
    public class PhysicoChemicalInteractionList : AbstractDalverexList<PhysicoChemicalInteraction>
    {
        [DllImport("dorroro.dll")]
        internal static extern int PhysicoChemicalInteractionList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int PhysicoChemicalInteractionList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void PhysicoChemicalInteractionList_release(int list);

        /// <summary>
        /// Passes the handle and the list's get-item, count and release imports to the base
        /// constructor.
        /// </summary>
        internal PhysicoChemicalInteractionList(int pointer) : base(pointer, PhysicoChemicalInteractionList_getItem, PhysicoChemicalInteractionList_getCount, PhysicoChemicalInteractionList_release)
        {
        }

        /// <summary>
        /// Each call makes a new PhysicoChemicalInteraction, and its finalizer releases the handle
        /// it holds unless Dispose has already zeroed it.
        /// </summary>
        internal override PhysicoChemicalInteraction GetInstance(int value)
        {
            return new PhysicoChemicalInteraction(value);
        }
    }
}
