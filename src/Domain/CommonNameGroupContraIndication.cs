/*
 * Wraps a native link between a common name group and a contraindication. Both properties fetch
 * the linked handle from the native library on each read and wrap a nonzero one in a new bean,
 * which releases it itself. This link's own handle is released by Dispose, which zeroes it, or
 * else by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A contraindication of a common name group.
    /// </summary>
    public class CommonNameGroupContraIndication : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupContraIndication_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupContraIndication_getContraIndication(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupContraIndication_release(int list);

        internal CommonNameGroupContraIndication(int pointer) : base(pointer)
        {
        }

        ~CommonNameGroupContraIndication()
        {
            if (_pointer != 0)
            {
                CommonNameGroupContraIndication_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupContraIndication_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // A zero handle means there is no group and yields null; otherwise a new wrapper
                // is returned on each read.
                int p = CommonNameGroupContraIndication_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public ContraIndication ContraIndication
        {
            get
            {
                // The same zero-to-null rule applies to the contraindication.
                int p = CommonNameGroupContraIndication_getContraIndication(_pointer);
                return (p == 0) ? null : new ContraIndication(p);
            }
        }
    }
}
