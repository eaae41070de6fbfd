/*
 * Wraps a native link between a common name group and an indication. Each property asks the native
 * library for the linked handle on every read and wraps a nonzero one in a new bean. The link's
 * own handle is released by Dispose, which zeroes it, or otherwise by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// An indication of a common name group.
    /// </summary>
    public class CommonNameGroupIndication : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupIndication_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupIndication_getIndication(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupIndication_release(int list);

        internal CommonNameGroupIndication(int pointer) : base(pointer)
        {
        }

        ~CommonNameGroupIndication()
        {
            if (_pointer != 0)
            {
                CommonNameGroupIndication_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupIndication_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // A zero handle means there is no group and yields null; any other value gets a
                // new wrapper each time.
                int p = CommonNameGroupIndication_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public Indication Indication
        {
            get
            {
                // The same zero-to-null rule applies to the indication.
                int p = CommonNameGroupIndication_getIndication(_pointer);
                return (p == 0) ? null : new Indication(p);
            }
        }
    }
}
