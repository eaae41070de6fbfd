/*
 * Wraps a native posology unit handle, kept in the base class's _pointer, and frees it through
 * PosologyUnit_release. The release happens on Dispose or, if the handle is still nonzero, when
 * the finalizer runs.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A posology unit read from the native library.
    /// </summary>
    public class PosologyUnit : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void PosologyUnit_release(int list);

        internal PosologyUnit(int pointer) : base(pointer)
        {
        }

        ~PosologyUnit()
        {
            if (_pointer != 0)
            {
                PosologyUnit_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                PosologyUnit_release(_pointer);
            }
            // Setting the handle to 0 makes a second Dispose, and the later finalizer, skip the
            // release call.
            _pointer = 0;
        }
    }
}
