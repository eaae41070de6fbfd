/*
 * Holds a native prescription line cost handle and frees it with PrescriptionLineCost_release. The
 * release runs on Dispose or, if the handle is still nonzero, in the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Cost of a prescription line.
    /// </summary>
    public class PrescriptionLineCost : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void PrescriptionLineCost_release(int list);

        internal PrescriptionLineCost(int pointer) : base(pointer)
        {
        }

        ~PrescriptionLineCost()
        {
            if (_pointer != 0)
            {
                PrescriptionLineCost_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                PrescriptionLineCost_release(_pointer);
            }
            // With the handle at 0, a repeated Dispose and the finalizer both skip the native
            // release.
            _pointer = 0;
        }
    }
}
