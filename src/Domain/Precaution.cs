/*
 * Wraps a native precaution handle and reads its id and name from the native library on every
 * property access, with nothing cached. Precaution_release frees the handle from Dispose or from
 * the finalizer. After Dispose the getters pass 0 to the native calls.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A precaution read from the native library: id and name.
    /// </summary>
    public class Precaution : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int Precaution_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Precaution_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Precaution_release(int list);

        internal Precaution(int pointer) : base(pointer)
        {
        }

        ~Precaution()
        {
            if (_pointer != 0)
            {
                Precaution_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Precaution_release(_pointer);
            }
            // Resetting to 0 keeps the finalizer and repeated Dispose calls from releasing the
            // same handle twice.
            _pointer = 0;
        }

        public int Id
        {
            get
            {
                return Precaution_getId(_pointer);
            }
        }

        public string Name
        {
            get
            {
                // PtrToStringAnsi copies the null-terminated ANSI text into a new managed string.
                // A zero pointer gives null.
                return Marshal.PtrToStringAnsi(Precaution_getName(_pointer));
            }
        }
    }
}
