using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// <para>Prescription analysis class.</para>
    /// <para>Propose tests and alerts.</para>
    /// </summary>
    public class PrescriptionAnalysis : DalverexBean
    {
        /// <summary>
        /// Each getter returns a native handle. Zero means the sub-object is absent.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysis_getPatientAnalysis")]
        internal static extern int PrescriptionAnalysis_getPatientAnalysis(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysis_getPrescriptionLineAnalysisList")]
        internal static extern int PrescriptionAnalysis_getPrescriptionLineAnalysisList(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysis_getUnknownMoleculeAnalysises")]
        internal static extern int PrescriptionAnalysis_getUnknownMoleculeAnalysises(int instance);
        
        /// <summary>
        /// Releases the native analysis. It must run at most once per handle.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionAnalysis_release")]
        internal static extern void PrescriptionAnalysis_release(int list);
        
        internal PrescriptionAnalysis(int pointer) : base(pointer)
        {}

        /// <summary>
        /// Frees up resources.
        /// </summary>
        ~PrescriptionAnalysis()
        {
            // The zero check skips handles that Dispose has already released, so the object is not
            // freed twice.
            if (_pointer != 0)
            {
                PrescriptionAnalysis_release(_pointer);
            }
        }

        /// <summary>
        /// Frees up resources.
        /// </summary>
        public void Dispose()
        {
            // Releases only a non-zero handle, so a second Dispose passes no zero handle to
            // native code. The finalizer still runs after Dispose because it is not suppressed,
            // but the zero guard makes it harmless.
            if (_pointer != 0)
            {
                PrescriptionAnalysis_release(_pointer);
            }
            _pointer = 0;
        }
        
        /// <summary>
        /// <para>Patient data of the prescription.</para>
        /// </summary>
        /// <value>The patient analysis.</value>
        public PatientAnalysis PatientAnalysis
        {
            get
            {
                int pointer = PrescriptionAnalysis_getPatientAnalysis(_pointer);

                if (pointer != 0)
                {
                    return new PatientAnalysis(pointer);
                }

                return null;
            }
        }

        /// <summary>
        /// <para>Prescription analysis for each line of the prescription.</para>
        /// </summary>
        /// <value>The prescription line analysis list.</value>
        public PrescriptionLineAnalysisList PrescriptionLineAnalysisList
        {
            // The handle is wrapped even when it is zero, unlike PatientAnalysis, which returns
            // null. Callers get a list object in every case.
            get { return new PrescriptionLineAnalysisList(PrescriptionAnalysis_getPrescriptionLineAnalysisList(_pointer)); }
        }

        /// <summary>
        /// <para>Analysis for unknown drugs.</para>
        /// </summary>
        /// <value>The unknown molecule analysises.</value>
        public AllergyUnknownMoleculeAnalysisList UnknownMoleculeAnalysises
        {
            // As with the line list, a zero handle is wrapped rather than turned into null.
            get { return new AllergyUnknownMoleculeAnalysisList(PrescriptionAnalysis_getUnknownMoleculeAnalysises(_pointer)); }
        }
    }
}
