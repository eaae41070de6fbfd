/*
 * Wraps a native other-indication handle, exposing its integer id and its code string read from
 * the library, and releases the handle through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// An other indication read from the native library: id and code.
    /// </summary>
    public class OtherIndication : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int OtherIndication_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr OtherIndication_getCode(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void OtherIndication_release(int list);

        internal OtherIndication(int pointer) : base(pointer)
        {
        }

        ~OtherIndication()
        {
            if (_pointer != 0)
            {
                OtherIndication_release(_pointer);
            }
        }

        /// <summary>
        /// Clears the pointer after release so a second Dispose or the later finalizer finds zero
        /// and does nothing.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                OtherIndication_release(_pointer);
            }
            _pointer = 0;
        }

        public int Id
        {
            get
            {
                return OtherIndication_getId(_pointer);
            }
        }

        public string Code
        {
            get
            {
                // PtrToStringAnsi copies the native ANSI text up to its terminator into a new
                // managed string, and returns null when the library gives a zero pointer.
                return Marshal.PtrToStringAnsi(OtherIndication_getCode(_pointer));
            }
        }
    }
}
