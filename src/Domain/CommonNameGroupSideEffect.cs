/*
 * Wraps a native handle that pairs a common name group with one side effect, and reads both sides
 * through dorroro.dll on demand. Dispose releases the handle and zeroes _pointer. The finalizer
 * releases only a nonzero handle, so the two paths release it at most once between them.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A side effect of a common name group.
    /// </summary>
    public class CommonNameGroupSideEffect : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupSideEffect_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupSideEffect_getSideEffect(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupSideEffect_release(int list);

        internal CommonNameGroupSideEffect(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Does nothing when Dispose has already zeroed the handle.
        /// </summary>
        ~CommonNameGroupSideEffect()
        {
            if (_pointer != 0)
            {
                CommonNameGroupSideEffect_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupSideEffect_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // A new CommonNameGroup wrapper is built per read. A returned handle of 0 gives
                // null.
                int p = CommonNameGroupSideEffect_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public SideEffect SideEffect
        {
            get
            {
                // Same rule for the side effect: null for 0, else a new SideEffect bean.
                int p = CommonNameGroupSideEffect_getSideEffect(_pointer);
                return (p == 0) ? null : new SideEffect(p);
            }
        }
    }
}
