using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// <para>Full analysis of a prescription.</para>
    /// <para>Includes prescription analysis and explanations in HTML format.</para>
    /// </summary>
    public class PrescriptionAnalysisFull : DalverexBean
    {
        /// <summary>
        /// This handle is wrapped without a zero check. See the DrugSummarizedAlertCouple getter.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysisFull_getDrugSummarizedAlertCouple")]
        internal static extern int PrescriptionAnalysisFull_getDrugSummarizedAlertCouple(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysisFull_getHtmlAnalysis")]
        internal static extern IntPtr PrescriptionAnalysisFull_getHtmlAnalysis(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysisFull_getPrescriptionAnalysis")]
        internal static extern int PrescriptionAnalysisFull_getPrescriptionAnalysis(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysisFull_release")]
        internal static extern void PrescriptionAnalysisFull_release(int list);
        
        internal PrescriptionAnalysisFull(int pointer) : base(pointer)
        {}

        /// <summary>
        /// Frees up resources.
        /// </summary>
        ~PrescriptionAnalysisFull()
        {
            // A handle already released by Dispose is zero here, so the finalizer skips it.
            if (_pointer != 0)
            {
                PrescriptionAnalysisFull_release(_pointer);
            }
        }

        /// <summary>
        /// Frees up resources.
        /// </summary>
        public void Dispose()
        {
            // Sets the handle to zero after release, so the finalizer will not free it again.
            if (_pointer != 0)
            {
                PrescriptionAnalysisFull_release(_pointer);
            }
            _pointer = 0;
        }
        
        /// <summary>
        /// <para>And-or group of the prescription.</para>
        /// </summary>
        /// <value>The drug summarized alert couple list.</value>
        public DrugSummarizedAlertCoupleList DrugSummarizedAlertCouple
        {
            get { return new DrugSummarizedAlertCoupleList(PrescriptionAnalysisFull_getDrugSummarizedAlertCouple(_pointer)); }
        }

        /// <summary>
        /// <para>Full analysis in HTML format.</para>
        /// </summary>
        /// <value>The html analysis.</value>
        public string HtmlAnalysis
        {
            // Copies the native ANSI string into a new managed string on each read. A null native
            // pointer gives null.
            get { return Marshal.PtrToStringAnsi(PrescriptionAnalysisFull_getHtmlAnalysis(_pointer));}
        }

        /// <summary>
        /// <para>Analysis with tests for the prescription.</para>
        /// </summary>
        /// <value>The prescription analysis.</value>
        public PrescriptionAnalysis PrescriptionAnalysis
        {
            get
            {
                int pointer = PrescriptionAnalysisFull_getPrescriptionAnalysis(_pointer);

                if (pointer != 0)
                {
                    return new PrescriptionAnalysis(pointer);
                }

                return null;
            }
        }
    }
}
