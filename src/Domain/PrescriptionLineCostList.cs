/*
 * Presents a native list of prescription line costs as a typed list. The constructor passes the
 * list's item, count and release functions to AbstractDalverexList. GetInstance wraps an item
 * handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as PrescriptionLineCost.
    /// </summary>
    public class PrescriptionLineCostList : AbstractDalverexList<PrescriptionLineCost>
    {
        [DllImport("dorroro.dll")]
        internal static extern int PrescriptionLineCostList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int PrescriptionLineCostList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void PrescriptionLineCostList_release(int list);

        internal PrescriptionLineCostList(int pointer) : base(pointer, PrescriptionLineCostList_getItem, PrescriptionLineCostList_getCount, PrescriptionLineCostList_release)
        {
        }

        /// <summary>
        /// A new PrescriptionLineCost is created per call, and it releases the handle it wraps when
        /// disposed or finalized.
        /// </summary>
        internal override PrescriptionLineCost GetInstance(int value)
        {
            return new PrescriptionLineCost(value);
        }
    }
}
