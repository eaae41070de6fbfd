/*
 * Owns a native handle for a detailed number of doses. It calls only the native release. Dispose
 * releases the handle and zeroes _pointer, so the finalizer's release is skipped afterwards.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Detailed number of doses of a posology alert.
    /// </summary>
    public class DetailedNumberOfDose : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void DetailedNumberOfDose_release(int list);

        internal DetailedNumberOfDose(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Releases at finalization only when Dispose has not already zeroed the handle.
        /// </summary>
        ~DetailedNumberOfDose()
        {
            if (_pointer != 0)
            {
                DetailedNumberOfDose_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                DetailedNumberOfDose_release(_pointer);
            }
            _pointer = 0;
        }
    }
}
