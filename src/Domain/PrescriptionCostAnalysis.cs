using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// <para>Prescription cost analysis</para>
    /// </summary>
    public class PrescriptionCostAnalysis : DalverexBean
    {
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionCostAnalysis_getEvaluatedPrescriptionLineCount")]
        internal static extern int PrescriptionCostAnalysis_getEvaluatedPrescriptionLineCount(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionCostAnalysis_getIgnoredPrescriptionLineCount")]
        internal static extern int PrescriptionCostAnalysis_getIgnoredPrescriptionLineCount(int instance);
        
        /// <summary>
        /// Prices come back as single-precision floats, so cents may be inexact.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionCostAnalysis_getMaxPrice")]
        internal static extern float PrescriptionCostAnalysis_getMaxPrice(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionCostAnalysis_getMinPrice")]
        internal static extern float PrescriptionCostAnalysis_getMinPrice(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionCostAnalysis_getPrescriptionLineCostList")]
        internal static extern int PrescriptionCostAnalysis_getPrescriptionLineCostList(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionCostAnalysis_release")]
        internal static extern void PrescriptionCostAnalysis_release(int list);
        
        internal PrescriptionCostAnalysis(int pointer) : base(pointer)
        {}

        /// <summary>
        /// Frees up resources.
        /// </summary>
        ~PrescriptionCostAnalysis()
        {
            // Skips the release when Dispose has already set the handle to zero.
            if (_pointer != 0)
            {
                PrescriptionCostAnalysis_release(_pointer);
            }
        }

        /// <summary>
        /// Frees up resources.
        /// </summary>
        public void Dispose()
        {
            // Release, then clear, so the finalizer does not free the same handle twice.
            if (_pointer != 0)
            {
                PrescriptionCostAnalysis_release(_pointer);
            }
            _pointer = 0;
        }
        
        /// <summary>
        /// <para>Number of analyzed prescription lines.</para>
        /// </summary>
        /// <value>The evaluated prescription line count.</value>
        public int EvaluatedPrescriptionLineCount
        {
            get { return PrescriptionCostAnalysis_getEvaluatedPrescriptionLineCount(_pointer); }
        }

        /// <summary>
        /// <para>Number of prescription lines that were not analyzed as they lack
        /// required data.</para>
        /// </summary>
        /// <value>The ignored prescription line count.</value>
        public int IgnoredPrescriptionLineCount
        {
            get { return PrescriptionCostAnalysis_getIgnoredPrescriptionLineCount(_pointer); }
        }

        /// <summary>
        /// <para>Depending on the characteristics of the prescription, this
        /// property gives the maximum price of the prescription.</para>
        /// </summary>
        /// <value>The max price.</value>
        public float MaxPrice
        {
            get { return PrescriptionCostAnalysis_getMaxPrice(_pointer); }
        }

        /// <summary>
        /// <para>Depending on the characteristics of the prescription, this
        /// property gives the minimum price of the prescription.</para>
        /// </summary>
        /// <value>The min price.</value>
        public float MinPrice
        {
            get { return PrescriptionCostAnalysis_getMinPrice(_pointer); }
        }

        /// <summary>
        /// <para>List containing the cost analysis for each line of the
        /// prescription.</para>
        /// </summary>
        /// <value>The prescription line cost list.</value>
        public PrescriptionLineCostList PrescriptionLineCostList
        {
            // A zero handle is still wrapped, so the returned list is never null.
            get { return new PrescriptionLineCostList(PrescriptionCostAnalysis_getPrescriptionLineCostList(_pointer)); }
        }
    }
}
