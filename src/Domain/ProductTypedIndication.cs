/*
 * Wraps a native handle linking a product to a list of typed indications. Both are fetched from
 * the native side on each property read, and the handle is freed by Dispose or by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// The typed indications of a product.
    /// </summary>
    public class ProductTypedIndication : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductTypedIndication_getProduct(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ProductTypedIndication_getTypedIndicationList(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ProductTypedIndication_release(int list);

        internal ProductTypedIndication(int pointer) : base(pointer)
        {
        }

        ~ProductTypedIndication()
        {
            if (_pointer != 0)
            {
                // The zero test keeps the finalizer from releasing a handle that Dispose already
                // freed.
                ProductTypedIndication_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ProductTypedIndication_release(_pointer);
            }
            // Setting zero makes the release happen at most once across Dispose and the finalizer.
            _pointer = 0;
        }

        public Product Product
        {
            get
            {
                int p = ProductTypedIndication_getProduct(_pointer);
                return (p == 0) ? null : new Product(p);
            }
        }

        public TypedIndicationList TypedIndicationList
        {
            get
            {
                int p = ProductTypedIndication_getTypedIndicationList(_pointer);
                // The list comes back as its own native handle. Zero gives null, and any other
                // value gets a new TypedIndicationList wrapper, which reads its items through its
                // own native functions.
                return (p == 0) ? null : new TypedIndicationList(p);
            }
        }
    }
}
