/*
 * Wraps a native contraindication object and reads its id and its name from dorroro.dll on every
 * access through the integer handle. The name is copied from a native ANSI string.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class ContraIndication : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ContraIndication_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr ContraIndication_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ContraIndication_release(int list);

        internal ContraIndication(int pointer) : base(pointer)
        {
        }

        // Finalizer
        ~ContraIndication()
        {
            if (_pointer != 0) {
                ContraIndication_release(_pointer);
            }
        }

        /// <summary>
        /// Release runs only for a non-zero handle, and zeroing it afterwards makes the finalizer
        /// and any second Dispose skip it.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0) {
                ContraIndication_release(_pointer);
            }
            _pointer = 0;
        }

        public int Id
        {
            get { return ContraIndication_getId(_pointer); }
        }

        public String Name
        {
            get { return Marshal.PtrToStringAnsi(ContraIndication_getName(_pointer)); }
        }
    }
}
