/*
 * Wraps a native handle that pairs a common name group with one precaution, and reads both sides
 * through dorroro.dll. Ownership of the handle ends either in Dispose, which releases it and
 * zeroes _pointer, or in the finalizer, which releases it only if it is still nonzero.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A precaution of a common name group.
    /// </summary>
    public class CommonNameGroupPrecaution : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecaution_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecaution_getPrecaution(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupPrecaution_release(int list);

        internal CommonNameGroupPrecaution(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Runs the native release only when Dispose has not already zeroed the handle.
        /// </summary>
        ~CommonNameGroupPrecaution()
        {
            if (_pointer != 0)
            {
                CommonNameGroupPrecaution_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupPrecaution_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // Each access makes a new native call and a new CommonNameGroup wrapper. A 0
                // handle gives null.
                int p = CommonNameGroupPrecaution_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public Precaution Precaution
        {
            get
            {
                // Same scheme as the group side: a new Precaution per read, or null for handle 0.
                int p = CommonNameGroupPrecaution_getPrecaution(_pointer);
                return (p == 0) ? null : new Precaution(p);
            }
        }
    }
}
