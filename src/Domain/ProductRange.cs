/*
 * Wraps a native product range handle and reads its id and name from the native library on every
 * access, without caching. ProductRange_release frees the handle in Dispose or, if it is still
 * nonzero, in the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A product range: id and name.
    /// </summary>
    public class ProductRange : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductRange_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr ProductRange_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ProductRange_release(int list);

        internal ProductRange(int pointer) : base(pointer)
        {
        }

        ~ProductRange()
        {
            if (_pointer != 0)
            {
                ProductRange_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ProductRange_release(_pointer);
            }
            // Resetting to 0 keeps later Dispose calls and the finalizer from releasing the handle
            // again.
            _pointer = 0;
        }

        public int Id
        {
            get
            {
                return ProductRange_getId(_pointer);
            }
        }

        public string Name
        {
            get
            {
                // PtrToStringAnsi copies the null-terminated ANSI text into a new managed string
                // and returns null for a zero pointer.
                return Marshal.PtrToStringAnsi(ProductRange_getName(_pointer));
            }
        }
    }
}
