/*
 * Reads a company's numeric id and name from a native handle through dorroro.dll. Both values are
 * fetched on every access. Dispose releases the handle and zeroes _pointer. The finalizer releases
 * only a handle that is still nonzero.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A company read from the native library: id and name.
    /// </summary>
    public class Company : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int Company_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Company_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Company_release(int list);

        internal Company(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Runs the native release only if Dispose has not already done so.
        /// </summary>
        ~Company()
        {
            if (_pointer != 0)
            {
                Company_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Company_release(_pointer);
            }
            _pointer = 0;
        }

        public int Id
        {
            get
            {
                // The id is returned exactly as the native side gives it.
                return Company_getId(_pointer);
            }
        }

        public string Name
        {
            get
            {
                // PtrToStringAnsi copies the native ANSI text into a managed string. A zero
                // pointer gives null.
                return Marshal.PtrToStringAnsi(Company_getName(_pointer));
            }
        }
    }
}
