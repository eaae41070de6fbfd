/*
 * Owns a native handle for a duration interval and calls only its release. Dispose releases the
 * handle and zeroes _pointer, so the finalizer, which releases only a nonzero handle, does nothing
 * afterwards.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Duration interval of a posology descriptor.
    /// </summary>
    public class DurationInterval : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void DurationInterval_release(int list);

        internal DurationInterval(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Runs the release only if the handle is still nonzero.
        /// </summary>
        ~DurationInterval()
        {
            if (_pointer != 0)
            {
                DurationInterval_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                DurationInterval_release(_pointer);
            }
            _pointer = 0;
        }
    }
}
