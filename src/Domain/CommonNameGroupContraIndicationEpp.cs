/*
 * Wraps a native contraindication of a common name group tied to a patient profile. The group and
 * contraindication properties fetch handles on every read, map zero to null and wrap other values
 * in new beans. The profile, by contrast, comes straight back from the native call. The object's
 * own handle is released by Dispose, which zeroes it, or else by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A contraindication of a common name group for a patient profile.
    /// </summary>
    public class CommonNameGroupContraIndicationEpp : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupContraIndicationEpp_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupContraIndicationEpp_getContraIndication(int instance);

        [DllImport("dorroro.dll")]
        internal static extern Epp CommonNameGroupContraIndicationEpp_getEpp(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupContraIndicationEpp_release(int list);

        internal CommonNameGroupContraIndicationEpp(int pointer) : base(pointer)
        {
        }

        ~CommonNameGroupContraIndicationEpp()
        {
            if (_pointer != 0)
            {
                CommonNameGroupContraIndicationEpp_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupContraIndicationEpp_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // Zero yields null; any other handle yields a new CommonNameGroup that owns its
                // release.
                int p = CommonNameGroupContraIndicationEpp_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public ContraIndication ContraIndication
        {
            get
            {
                // The same zero check applies, with a new ContraIndication wrapper for nonzero
                // handles.
                int p = CommonNameGroupContraIndicationEpp_getContraIndication(_pointer);
                return (p == 0) ? null : new ContraIndication(p);
            }
        }

        public Epp Epp
        {
            get
            {
                // Unlike the two properties above, this one returns the native result as is, with
                // no zero check and no wrapper.
                return CommonNameGroupContraIndicationEpp_getEpp(_pointer);
            }
        }
    }
}
