/*
 * Wraps a native handle that pairs a product with a generic group. Each property reads its part's
 * handle from the native library and returns null when the handle is 0, or else a new wrapper. The
 * pair's own handle is released by Dispose or by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A product and its generic group.
    /// </summary>
    public class ProductGenericGroup : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductGenericGroup_getProduct(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ProductGenericGroup_getGenericGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ProductGenericGroup_release(int list);

        internal ProductGenericGroup(int pointer) : base(pointer)
        {
        }

        ~ProductGenericGroup()
        {
            if (_pointer != 0)
            {
                ProductGenericGroup_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ProductGenericGroup_release(_pointer);
            }
            // Zeroing here stops a second release from the finalizer or a later Dispose.
            _pointer = 0;
        }

        public Product Product
        {
            get
            {
                int p = ProductGenericGroup_getProduct(_pointer);
                // Each access returns a separate Product that owns the release of the handle it
                // holds.
                return (p == 0) ? null : new Product(p);
            }
        }

        public GenericGroup GenericGroup
        {
            get
            {
                int p = ProductGenericGroup_getGenericGroup(_pointer);
                // Follows the same rule as Product: 0 becomes null, any other handle a new
                // GenericGroup.
                return (p == 0) ? null : new GenericGroup(p);
            }
        }
    }
}
