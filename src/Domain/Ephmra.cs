/*
 * Wraps one native Ephmra record held by an int handle, and each property read of code, id or name
 * goes through an imported getter. Release is explicit through Dispose, with the finalizer as a
 * fallback. Dispose zeroes the handle, so a later finalization skips a second release of the same
 * record.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Ephmra : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Ephmra_getCode(int instance);
        [DllImport("dorroro.dll")]
        internal static extern int Ephmra_getId(int instance);
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Ephmra_getName(int instance);
        [DllImport("dorroro.dll")]
        internal static extern void Ephmra_release(int list);


        internal Ephmra(int pointer) : base(pointer) { }

        /// <summary>
        /// Frees the native record only when Dispose has not already zeroed the handle.
        /// </summary>
        ~Ephmra()
        {
            if (_pointer != 0)
            {
                Ephmra_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Ephmra_release(_pointer);
            }
            _pointer = 0;
        }

        public string Code
        {
            get
            {
                // PtrToStringAnsi copies the native ANSI text into a new managed string and gives
                // null when the returned pointer is zero.
                return Marshal.PtrToStringAnsi(Ephmra_getCode(_pointer));

            }
        }
        public int Id
        {
            get
            {
                return Ephmra_getId(_pointer);

            }
        }
        public string Name
        {
            get
            {
                return Marshal.PtrToStringAnsi(Ephmra_getName(_pointer));

            }
        }
    }
}
