/*
 * Presents a native list of precaution/CIM10 couples as a typed list. The native getItem, getCount
 * and release functions go to AbstractDalverexList. GetInstance wraps an item handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as PrecautionCim10Couple.
    /// </summary>
    public class PrecautionCim10CoupleList : AbstractDalverexList<PrecautionCim10Couple>
    {
        [DllImport("dorroro.dll")]
        internal static extern int PrecautionCim10CoupleList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int PrecautionCim10CoupleList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void PrecautionCim10CoupleList_release(int list);

        internal PrecautionCim10CoupleList(int pointer) : base(pointer, PrecautionCim10CoupleList_getItem, PrecautionCim10CoupleList_getCount, PrecautionCim10CoupleList_release)
        {
        }

        /// <summary>
        /// Returns a fresh PrecautionCim10Couple. Its finalizer or Dispose releases the item handle
        /// it was given.
        /// </summary>
        internal override PrecautionCim10Couple GetInstance(int value)
        {
            return new PrecautionCim10Couple(value);
        }
    }
}
