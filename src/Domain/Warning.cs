/*
 * Wraps a native warning handle exposing an id and a name read through dorroro.dll on each access.
 * The handle is released through Warning_release from Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Warning : DalverexBean
    {
        internal Warning(int pointer) : base(pointer)
        {

        }

        ~Warning()
        {
            if (_pointer != 0)
            {
                Warning_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Warning_release(_pointer);
            }
            // Setting zero makes both a second Dispose and the later finalizer skip the release.
            _pointer = 0;
        }

        public int Id => Warning_getId(_pointer);

        /// <summary>
        /// Copied from native ANSI text on every read; a zero pointer gives null.
        /// </summary>
        public string Name => Marshal.PtrToStringAnsi(Warning_getName(_pointer));

        [DllImport("dorroro.dll")]
        internal static extern int Warning_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Warning_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Warning_release(int list);
    }
}
