/*
 * Wraps a native contraindication of a common name group that is tied to a CIM10 code. Each of its
 * three properties calls the native getter on every read, turns a zero handle into null and wraps
 * any other handle in a new bean, which owns that handle's release. The object's own handle is
 * released by Dispose, which zeroes it, or otherwise by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A contraindication of a common name group for a CIM10 code.
    /// </summary>
    public class CommonNameGroupContraIndicationCim10 : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupContraIndicationCim10_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupContraIndicationCim10_getContraIndication(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupContraIndicationCim10_getCim10(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupContraIndicationCim10_release(int list);

        internal CommonNameGroupContraIndicationCim10(int pointer) : base(pointer)
        {
        }

        ~CommonNameGroupContraIndicationCim10()
        {
            if (_pointer != 0)
            {
                CommonNameGroupContraIndicationCim10_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupContraIndicationCim10_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // For example, a native result of 0 yields null, while a nonzero result yields a
                // new CommonNameGroup.
                int p = CommonNameGroupContraIndicationCim10_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public ContraIndication ContraIndication
        {
            get
            {
                // The same zero check applies, yielding a new ContraIndication for any nonzero
                // handle.
                int p = CommonNameGroupContraIndicationCim10_getContraIndication(_pointer);
                return (p == 0) ? null : new ContraIndication(p);
            }
        }

        public Cim10 Cim10
        {
            get
            {
                // The CIM10 entry uses the same rule, and no result is cached between reads.
                int p = CommonNameGroupContraIndicationCim10_getCim10(_pointer);
                return (p == 0) ? null : new Cim10(p);
            }
        }
    }
}
