/*
 * Wraps a native product handle. The handle is freed through Product_release on Dispose or, if
 * still set, by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A product read from the native library, by id.
    /// </summary>
    public class Product : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int Product_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Product_release(int list);

        internal Product(int pointer) : base(pointer)
        {
        }

        ~Product()
        {
            if (_pointer != 0)
            {
                Product_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Product_release(_pointer);
            }
            // Zeroing keeps the finalizer from releasing an already released handle.
            _pointer = 0;
        }

        public int Id
        {
            get
            {
                // The id is fetched from the native library on every read. After Dispose the call
                // receives 0.
                return Product_getId(_pointer);
            }
        }
    }
}
