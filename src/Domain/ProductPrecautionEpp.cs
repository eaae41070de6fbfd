/*
 * Wraps a native handle that links a product, a precaution and an Epp value. Product and
 * precaution come back as new wrappers, or as null when the native library returns 0 for them. The
 * Epp is returned directly from the native call. The handle of this triple is released by Dispose
 * or, if still set, by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A precaution of a product for a patient profile.
    /// </summary>
    public class ProductPrecautionEpp : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductPrecautionEpp_getProduct(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ProductPrecautionEpp_getPrecaution(int instance);

        [DllImport("dorroro.dll")]
        internal static extern Epp ProductPrecautionEpp_getEpp(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ProductPrecautionEpp_release(int list);

        internal ProductPrecautionEpp(int pointer) : base(pointer)
        {
        }

        ~ProductPrecautionEpp()
        {
            if (_pointer != 0)
            {
                ProductPrecautionEpp_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ProductPrecautionEpp_release(_pointer);
            }
            // Zeroing prevents the finalizer from releasing the handle a second time.
            _pointer = 0;
        }

        public Product Product
        {
            get
            {
                int p = ProductPrecautionEpp_getProduct(_pointer);
                // A separate Product is created on every access, and it releases its handle on
                // disposal or finalization.
                return (p == 0) ? null : new Product(p);
            }
        }

        public Precaution Precaution
        {
            get
            {
                int p = ProductPrecautionEpp_getPrecaution(_pointer);
                // 0 maps to null, and any other handle is wrapped in a fresh Precaution.
                return (p == 0) ? null : new Precaution(p);
            }
        }

        public Epp Epp
        {
            get
            {
                // Epp is returned exactly as the native call gives it, with no zero check and
                // nothing to release.
                return ProductPrecautionEpp_getEpp(_pointer);
            }
        }
    }
}
