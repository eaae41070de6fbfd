/*
 * Wraps a native authentication status handle and exposes its message, status code and success
 * flag. Each read calls a dorroro.dll getter, and the handle is freed through
 * DALVEREXAuthStatus_release from Dispose or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class DALVEREXAuthStatus : DalverexBean
    {
        internal DALVEREXAuthStatus(int pointer) : base(pointer)
        {

        }

        ~DALVEREXAuthStatus()
        {
            if (_pointer != 0)
            {
                DALVEREXAuthStatus_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                DALVEREXAuthStatus_release(_pointer);
            }
            // Zeroing the handle keeps the finalizer, and any repeated Dispose, from releasing it
            // a second time.
            _pointer = 0;
        }

        public string Message => Marshal.PtrToStringAnsi(DALVEREXAuthStatus_getMessage(_pointer));

        public int StatusCode => DALVEREXAuthStatus_getStatusCode(_pointer);

        /// <summary>
        /// The native flag comes back as a character, and any value other than '\0' reads as true.
        /// </summary>
        public bool Successful => DALVEREXAuthStatus_isSuccessful(_pointer) != '\0';

        [DllImport("dorroro.dll")]
        internal static extern IntPtr DALVEREXAuthStatus_getMessage(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int DALVEREXAuthStatus_getStatusCode(int instance);

        [DllImport("dorroro.dll")]
        internal static extern char DALVEREXAuthStatus_isSuccessful(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void DALVEREXAuthStatus_release(int list);
    }
}
