/*
 * Exposes a native list of prescription cost analyses as a typed list: the constructor gives the
 * generic base the list handle and its item, count and release entry points, and GetInstance wraps
 * each raw item handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class PrescriptionCostAnalysisList : AbstractDalverexList<PrescriptionCostAnalysis>
    {
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionCostAnalysisList_getItem")]
         internal static extern int PrescriptionCostAnalysisList_getItem(int list, int index);

        [DllImport("dorroro.dll", EntryPoint = "PrescriptionCostAnalysisList_getCount")]
        internal static extern int PrescriptionCostAnalysisList_getCount(int list);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionCostAnalysisList_release")]
        internal static extern void PrescriptionCostAnalysisList_release(int list);

        internal PrescriptionCostAnalysisList(int pointer) : base(pointer, PrescriptionCostAnalysisList_getItem, PrescriptionCostAnalysisList_getCount, PrescriptionCostAnalysisList_release)
        {}

        /// <summary>
        /// Wraps the handle unchanged; the new object releases it with its own release call when
        /// disposed or finalized.
        /// </summary>
        internal override PrescriptionCostAnalysis GetInstance(int value)
        {
            return new PrescriptionCostAnalysis(value);
        }
    }
}
