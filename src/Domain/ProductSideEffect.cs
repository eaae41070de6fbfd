/*
 * Wraps a native handle that pairs a product with one of its side effects. Both sides are read on
 * demand through native getters, and the handle is released by Dispose or, failing that, by the
 * finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A side effect of a product.
    /// </summary>
    public class ProductSideEffect : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductSideEffect_getProduct(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ProductSideEffect_getSideEffect(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ProductSideEffect_release(int list);

        internal ProductSideEffect(int pointer) : base(pointer)
        {
        }

        ~ProductSideEffect()
        {
            // Skipped when Dispose already ran, because Dispose leaves the handle at zero.
            if (_pointer != 0)
            {
                ProductSideEffect_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ProductSideEffect_release(_pointer);
            }
            // After this, further Dispose calls and the finalizer do nothing.
            _pointer = 0;
        }

        public Product Product
        {
            get
            {
                int p = ProductSideEffect_getProduct(_pointer);
                // A zero result means no product and is returned as null rather than wrapped.
                return (p == 0) ? null : new Product(p);
            }
        }

        public SideEffect SideEffect
        {
            get
            {
                int p = ProductSideEffect_getSideEffect(_pointer);
                // Same rule as Product: zero gives null, and any other handle gets a new
                // SideEffect wrapper on every read.
                return (p == 0) ? null : new SideEffect(p);
            }
        }
    }
}
