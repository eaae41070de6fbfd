/*
 * Wraps a native adaptation handle that exposes only its release. Dispose releases a nonzero
 * handle and zeroes it, and the finalizer releases the handle only if it is still nonzero.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Posology adaptation read from the native library.
    /// </summary>
    public class Adaptation : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void Adaptation_release(int list);

        internal Adaptation(int pointer) : base(pointer)
        {
        }

        ~Adaptation()
        {
            if (_pointer != 0)
            {
                Adaptation_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Adaptation_release(_pointer);
            }
            // Without this reset, the finalizer would release the same handle a second time.
            _pointer = 0;
        }
    }
}
