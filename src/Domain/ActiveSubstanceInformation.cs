/*
 * Wraps a native active substance information handle that exposes no data, only its release.
 * Dispose releases a nonzero handle and then zeroes it, so the finalizer, which releases only a
 * nonzero handle, does nothing afterward. If Dispose never runs, the finalizer releases the
 * handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Active substance information of a UCD item, read from the native library.
    /// </summary>
    public class ActiveSubstanceInformation : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void ActiveSubstanceInformation_release(int list);

        internal ActiveSubstanceInformation(int pointer) : base(pointer)
        {
        }

        ~ActiveSubstanceInformation()
        {
            if (_pointer != 0)
            {
                ActiveSubstanceInformation_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ActiveSubstanceInformation_release(_pointer);
            }
            _pointer = 0;
        }
    }
}
