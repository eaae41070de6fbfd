/*
 * Wraps one classification node held by dorroro.dll behind an int handle. Code, id and name are
 * not cached: each property read calls a native getter on that handle. The handle is given back
 * through Dalverex_release, either from Dispose or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Dalverex : DalverexBean
    {
        internal Dalverex(int pointer) : base(pointer)
        {

        }

        ~Dalverex()
        {
            if (_pointer != 0)
            {
                Dalverex_release(_pointer);
            }
        }

        /// <summary>
        /// Releases at most once, because zeroing _pointer afterwards makes a second Dispose and
        /// the later finalizer skip the release.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                Dalverex_release(_pointer);
            }
            _pointer = 0;
        }

        /// <summary>
        /// Each read copies a fresh managed string from the ANSI text the native getter points to;
        /// a zero pointer gives null.
        /// </summary>
        public string Code => Marshal.PtrToStringAnsi(Dalverex_getCode(_pointer));

        /// <summary>
        /// This id is the value DalverexService takes for parent, child and id lookups.
        /// </summary>
        public int Id => Dalverex_getId(_pointer);

        public string Name => Marshal.PtrToStringAnsi(Dalverex_getName(_pointer));

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Dalverex_getCode(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Dalverex_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Dalverex_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Dalverex_release(int list);
    }
}
