/*
 * Owns a native handle for an interaction couple of common name groups. Its only native call is
 * release. Dispose releases the handle and zeroes _pointer. The finalizer releases only a nonzero
 * handle, so the two paths release it at most once between them.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Interaction couple of common name groups.
    /// </summary>
    public class InteractionCoupleCommonNameGroup : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void InteractionCoupleCommonNameGroup_release(int list);

        internal InteractionCoupleCommonNameGroup(int pointer) : base(pointer)
        {
        }

        ~InteractionCoupleCommonNameGroup()
        {
            if (_pointer != 0)
            {
                InteractionCoupleCommonNameGroup_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                InteractionCoupleCommonNameGroup_release(_pointer);
            }
            // After zeroing, neither a repeated Dispose nor the finalizer calls the native
            // release.
            _pointer = 0;
        }
    }
}
