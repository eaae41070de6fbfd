/*
 * Wraps a native conservation-caution object and reads its id and precaution text from dorroro.dll
 * on each access through the integer handle. The finalizer releases the handle only if Dispose has
 * not already zeroed it.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class ConservationCaution : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ConservationCaution_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr ConservationCaution_getPrecaution(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ConservationCaution_release(int list);

        internal ConservationCaution(int pointer) : base(pointer)
        {
        }

        // Finalizer
        ~ConservationCaution()
        {
            if (_pointer != 0) {
                ConservationCaution_release(_pointer);
            }
        }

        /// <summary>
        /// Zeroing after release keeps the finalizer from releasing again, and a second Dispose
        /// skips the zero handle.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0) {
                ConservationCaution_release(_pointer);
            }
            _pointer = 0;
        }

        public int Id
        {
            // Read from the native object on every access; nothing is stored on the managed side.
            get { return ConservationCaution_getId(_pointer); }
        }

        public String Precaution
        {
            // The precaution text is copied from a native ANSI string, and a zero pointer from the
            // native side yields null.
            get { return Marshal.PtrToStringAnsi(ConservationCaution_getPrecaution(_pointer)); }
        }
    }
}
