/*
 * Wraps a native condition object. Its only field, its name, is read from dorroro.dll on each
 * access and copied into a managed string, which is null when the native pointer is zero.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Condition : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Condition_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Condition_release(int list);

        internal Condition(int pointer) : base(pointer)
        {
        }

        // Finalizer
        ~Condition()
        {
            if (_pointer != 0) {
                Condition_release(_pointer);
            }
        }

        /// <summary>
        /// Zeroing the handle after release stops the finalizer and later calls from releasing it
        /// again.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0) {
                Condition_release(_pointer);
            }
            _pointer = 0;
        }

        public String Name
        {
            get { return Marshal.PtrToStringAnsi(Condition_getName(_pointer)); }
        }
    }
}
