/*
 * Exposes a native list of full prescription analyses as a typed list: the constructor hands the
 * list handle and its item, count and release entry points to the generic base, and GetInstance
 * wraps each raw item handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class PrescriptionAnalysisFullList : AbstractDalverexList<PrescriptionAnalysisFull>
    {
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysisFullList_getItem")]
         internal static extern int PrescriptionAnalysisFullList_getItem(int list, int index);

        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysisFullList_getCount")]
        internal static extern int PrescriptionAnalysisFullList_getCount(int list);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysisFullList_release")]
        internal static extern void PrescriptionAnalysisFullList_release(int list);

        internal PrescriptionAnalysisFullList(int pointer) : base(pointer, PrescriptionAnalysisFullList_getItem, PrescriptionAnalysisFullList_getCount, PrescriptionAnalysisFullList_release)
        {}

        /// <summary>
        /// Wraps the handle unchanged; the new object releases it with its own release call when
        /// disposed or finalized.
        /// </summary>
        internal override PrescriptionAnalysisFull GetInstance(int value)
        {
            return new PrescriptionAnalysisFull(value);
        }
    }
}
