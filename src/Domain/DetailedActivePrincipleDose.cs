/*
 * Owns a native handle for a detailed active principle dose. Release is its only native call.
 * Dispose releases the handle and zeroes _pointer. The finalizer releases only a nonzero handle,
 * so the handle is released at most once.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Detailed active principle dose of a posology alert.
    /// </summary>
    public class DetailedActivePrincipleDose : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void DetailedActivePrincipleDose_release(int list);

        internal DetailedActivePrincipleDose(int pointer) : base(pointer)
        {
        }

        ~DetailedActivePrincipleDose()
        {
            if (_pointer != 0)
            {
                DetailedActivePrincipleDose_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                DetailedActivePrincipleDose_release(_pointer);
            }
            // With _pointer at 0, the finalizer and any repeated Dispose call do nothing.
            _pointer = 0;
        }
    }
}
