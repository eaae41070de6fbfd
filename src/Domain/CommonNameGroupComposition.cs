/*
 * Wraps a native link between a common name group and a composition. Each property asks the native
 * library for the linked handle on every read and wraps a nonzero one in a new bean. The link's
 * own handle is released by Dispose, which zeroes it, or otherwise by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A composition of a common name group.
    /// </summary>
    public class CommonNameGroupComposition : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupComposition_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupComposition_getComposition(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupComposition_release(int list);

        internal CommonNameGroupComposition(int pointer) : base(pointer)
        {
        }

        ~CommonNameGroupComposition()
        {
            if (_pointer != 0)
            {
                CommonNameGroupComposition_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupComposition_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // A zero result means there is no group and yields null; any other value becomes a
                // new CommonNameGroup.
                int p = CommonNameGroupComposition_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public Composition Composition
        {
            get
            {
                // The same rule applies here: 0 yields null, and a nonzero handle gets a fresh
                // Composition wrapper.
                int p = CommonNameGroupComposition_getComposition(_pointer);
                return (p == 0) ? null : new Composition(p);
            }
        }
    }
}
