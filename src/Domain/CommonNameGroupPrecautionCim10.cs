/*
 * Wraps a native handle that ties a common name group and a precaution to a CIM10 code. Each of
 * the three sides is read on demand through its own dorroro.dll getter and wrapped in a new bean.
 * Dispose releases the handle and zeroes _pointer. The finalizer releases it only while still
 * nonzero, so the handle is released at most once through these two paths.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A precaution of a common name group for a CIM10 code.
    /// </summary>
    public class CommonNameGroupPrecautionCim10 : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecautionCim10_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecautionCim10_getPrecaution(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecautionCim10_getCim10(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupPrecautionCim10_release(int list);

        internal CommonNameGroupPrecautionCim10(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Skipped when Dispose has already run, because Dispose sets _pointer to 0.
        /// </summary>
        ~CommonNameGroupPrecautionCim10()
        {
            if (_pointer != 0)
            {
                CommonNameGroupPrecautionCim10_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupPrecautionCim10_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // A handle of 0 from the native side maps to null. Otherwise a fresh
                // CommonNameGroup wraps it.
                int p = CommonNameGroupPrecautionCim10_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public Precaution Precaution
        {
            get
            {
                // A new Precaution wrapper is made per read. Handle 0 gives null.
                int p = CommonNameGroupPrecautionCim10_getPrecaution(_pointer);
                return (p == 0) ? null : new Precaution(p);
            }
        }

        public Cim10 Cim10
        {
            get
            {
                // The CIM10 side follows the same rule: null for handle 0, else a new Cim10 over
                // the returned handle.
                int p = CommonNameGroupPrecautionCim10_getCim10(_pointer);
                return (p == 0) ? null : new Cim10(p);
            }
        }
    }
}
