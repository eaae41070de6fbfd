/*
 * Exposes a native list of prescription analyses as a typed list: the constructor passes the list
 * handle plus its item, count and release entry points to the generic base, and GetInstance wraps
 * each raw item handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class PrescriptionAnalysisList : AbstractDalverexList<PrescriptionAnalysis>
    {
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysisList_getItem")]
         internal static extern int PrescriptionAnalysisList_getItem(int list, int index);

        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysisList_getCount")]
        internal static extern int PrescriptionAnalysisList_getCount(int list);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysisList_release")]
        internal static extern void PrescriptionAnalysisList_release(int list);

        internal PrescriptionAnalysisList(int pointer) : base(pointer, PrescriptionAnalysisList_getItem, PrescriptionAnalysisList_getCount, PrescriptionAnalysisList_release)
        {}

        /// <summary>
        /// The returned object owns the item handle and releases it when disposed or finalized.
        /// </summary>
        internal override PrescriptionAnalysis GetInstance(int value)
        {
            return new PrescriptionAnalysis(value);
        }
    }
}
