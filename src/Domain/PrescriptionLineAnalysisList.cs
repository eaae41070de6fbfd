/*
 * Exposes a native list of prescription line analyses as a typed list: the constructor passes the
 * generic base the list handle and its item, count and release entry points, and GetInstance wraps
 * each raw item handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class PrescriptionLineAnalysisList : AbstractDalverexList<PrescriptionLineAnalysis>
    {
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysisList_getItem")]
         internal static extern int PrescriptionLineAnalysisList_getItem(int list, int index);

        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysisList_getCount")]
        internal static extern int PrescriptionLineAnalysisList_getCount(int list);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysisList_release")]
        internal static extern void PrescriptionLineAnalysisList_release(int list);

        internal PrescriptionLineAnalysisList(int pointer) : base(pointer, PrescriptionLineAnalysisList_getItem, PrescriptionLineAnalysisList_getCount, PrescriptionLineAnalysisList_release)
        {}

        /// <summary>
        /// Wraps the handle unchanged; the new object releases it with its own release call when
        /// disposed or finalized.
        /// </summary>
        internal override PrescriptionLineAnalysis GetInstance(int value)
        {
            return new PrescriptionLineAnalysis(value);
        }
    }
}
