/*
 * Wraps a native handle to two common name groups that the native side pairs together. Each group
 * is read through its own getter, numbered 1 and 2. The handle is released once, by Dispose or by
 * the finalizer, whichever comes first.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Two common name groups that share an interaction.
    /// </summary>
    public class RedundantInteractionCommonNameGroupCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int RedundantInteractionCommonNameGroupCouple_getCommonNameGroup1(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int RedundantInteractionCommonNameGroupCouple_getCommonNameGroup2(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void RedundantInteractionCommonNameGroupCouple_release(int list);

        internal RedundantInteractionCommonNameGroupCouple(int pointer) : base(pointer)
        {
        }

        ~RedundantInteractionCommonNameGroupCouple()
        {
            // Zero signals an already released handle, so nothing is freed twice.
            if (_pointer != 0)
            {
                RedundantInteractionCommonNameGroupCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                RedundantInteractionCommonNameGroupCouple_release(_pointer);
            }
            // With the handle at zero, the finalizer and any repeat Dispose skip the release.
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup1
        {
            get
            {
                int p = RedundantInteractionCommonNameGroupCouple_getCommonNameGroup1(_pointer);
                // A zero handle yields null; otherwise a fresh CommonNameGroup wrapper is built on
                // every read.
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public CommonNameGroup CommonNameGroup2
        {
            get
            {
                int p = RedundantInteractionCommonNameGroupCouple_getCommonNameGroup2(_pointer);
                // Reads the second group with the same null-on-zero rule as CommonNameGroup1.
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }
    }
}
