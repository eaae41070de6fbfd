/*
 * Wraps a native handle whose products are read on demand as a ProductList; the handle is freed by
 * Dispose, or by the finalizer while it is still non-zero.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// The given products ordered by the frequency of a side effect.
    /// </summary>
    public class OrderedDrugsSideEffect : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int OrderedDrugsSideEffect_getProducts(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void OrderedDrugsSideEffect_release(int list);

        internal OrderedDrugsSideEffect(int pointer) : base(pointer)
        {
        }

        ~OrderedDrugsSideEffect()
        {
            if (_pointer != 0)
            {
                OrderedDrugsSideEffect_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                OrderedDrugsSideEffect_release(_pointer);
            }
            _pointer = 0;
        }

        public ProductList Products
        {
            get
            {
                // Asks the library for the product-list handle on every read.
                int p = OrderedDrugsSideEffect_getProducts(_pointer);
                // A zero handle becomes null, so callers must check for null; any other value gets
                // a new ProductList wrapper each time.
                return (p == 0) ? null : new ProductList(p);
            }
        }
    }
}
