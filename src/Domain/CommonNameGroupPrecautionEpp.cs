/*
 * Wraps a native handle that pairs a common name group and a precaution with a patient profile
 * code. The group and the precaution come back as handles and are wrapped in new beans, with 0
 * mapped to null. The profile comes back as an Epp value directly. Dispose releases the handle and
 * zeroes _pointer, so the finalizer's release runs only if Dispose was skipped.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A precaution of a common name group for a patient profile.
    /// </summary>
    public class CommonNameGroupPrecautionEpp : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecautionEpp_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecautionEpp_getPrecaution(int instance);

        /// <summary>
        /// The native result is marshalled straight into the Epp enum, which is int-backed, so this
        /// getter returns a code, not a handle.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern Epp CommonNameGroupPrecautionEpp_getEpp(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupPrecautionEpp_release(int list);

        internal CommonNameGroupPrecautionEpp(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Releases the handle at finalization only when it is still nonzero.
        /// </summary>
        ~CommonNameGroupPrecautionEpp()
        {
            if (_pointer != 0)
            {
                CommonNameGroupPrecautionEpp_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupPrecautionEpp_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // Handle 0 becomes null. Any other handle gets a new CommonNameGroup on each read.
                int p = CommonNameGroupPrecautionEpp_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public Precaution Precaution
        {
            get
            {
                int p = CommonNameGroupPrecautionEpp_getPrecaution(_pointer);
                return (p == 0) ? null : new Precaution(p);
            }
        }

        public Epp Epp
        {
            get
            {
                // The value is returned as is, with no handle test or wrapper, so this property is
                // never null and needs no release of its own.
                return CommonNameGroupPrecautionEpp_getEpp(_pointer);
            }
        }
    }
}
