/*
 * Wraps a native handle to a pair of one product range and one product. Each side is read through
 * its own native getter, and the handle is freed either by Dispose or by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A product range and a product.
    /// </summary>
    public class ProductRangeProductCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductRangeProductCouple_getProductRange(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ProductRangeProductCouple_getProduct(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ProductRangeProductCouple_release(int list);

        internal ProductRangeProductCouple(int pointer) : base(pointer)
        {
        }

        ~ProductRangeProductCouple()
        {
            // A zero handle was never set or was already released by Dispose, so the finalizer
            // skips it.
            if (_pointer != 0)
            {
                ProductRangeProductCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ProductRangeProductCouple_release(_pointer);
            }
            // Zeroing after the release stops a later Dispose or the finalizer from releasing the
            // same handle again.
            _pointer = 0;
        }

        public ProductRange ProductRange
        {
            get
            {
                int p = ProductRangeProductCouple_getProductRange(_pointer);
                // A zero handle from the native getter means there is no range and gives null.
                // Otherwise each read builds a fresh ProductRange wrapper.
                return (p == 0) ? null : new ProductRange(p);
            }
        }

        public Product Product
        {
            get
            {
                int p = ProductRangeProductCouple_getProduct(_pointer);
                return (p == 0) ? null : new Product(p);
            }
        }
    }
}
