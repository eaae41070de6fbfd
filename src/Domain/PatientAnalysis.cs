/*
 * Wraps a native patient-analysis handle; release is the only native call bound here, run from
 * Dispose or from the finalizer while the pointer is non-zero.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Patient part of a prescription analysis.
    /// </summary>
    public class PatientAnalysis : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void PatientAnalysis_release(int list);

        internal PatientAnalysis(int pointer) : base(pointer)
        {
        }

        ~PatientAnalysis()
        {
            if (_pointer != 0)
            {
                PatientAnalysis_release(_pointer);
            }
        }

        /// <summary>
        /// The pointer is zeroed after release so that neither a repeat call nor the finalizer
        /// frees the handle again.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PatientAnalysis_release(_pointer);
            }
            _pointer = 0;
        }
    }
}
