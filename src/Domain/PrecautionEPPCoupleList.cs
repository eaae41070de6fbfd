/*
 * Presents a native list of precaution/Epp couples as a typed list. The list's native item, count
 * and release functions go to AbstractDalverexList. GetInstance wraps each item handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as PrecautionEPPCouple.
    /// </summary>
    public class PrecautionEPPCoupleList : AbstractDalverexList<PrecautionEPPCouple>
    {
        [DllImport("dorroro.dll")]
        internal static extern int PrecautionEPPCoupleList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int PrecautionEPPCoupleList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void PrecautionEPPCoupleList_release(int list);

        internal PrecautionEPPCoupleList(int pointer) : base(pointer, PrecautionEPPCoupleList_getItem, PrecautionEPPCoupleList_getCount, PrecautionEPPCoupleList_release)
        {
        }

        /// <summary>
        /// Produces a new PrecautionEPPCouple per call. The item handle it wraps is freed when that
        /// object is disposed or finalized.
        /// </summary>
        internal override PrecautionEPPCouple GetInstance(int value)
        {
            return new PrecautionEPPCouple(value);
        }
    }
}
