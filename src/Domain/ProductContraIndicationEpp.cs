/*
 * Wraps a native handle that links a product, a contraindication and an Epp value. The product and
 * contraindication are returned as new wrappers, or as null when the native library gives 0 for
 * them. The Epp is passed through as the native call returns it. The triple's handle is freed by
 * Dispose or, if still nonzero, by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A contraindication of a product for a patient profile.
    /// </summary>
    public class ProductContraIndicationEpp : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductContraIndicationEpp_getProduct(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ProductContraIndicationEpp_getContraIndication(int instance);

        [DllImport("dorroro.dll")]
        internal static extern Epp ProductContraIndicationEpp_getEpp(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ProductContraIndicationEpp_release(int list);

        internal ProductContraIndicationEpp(int pointer) : base(pointer)
        {
        }

        ~ProductContraIndicationEpp()
        {
            if (_pointer != 0)
            {
                ProductContraIndicationEpp_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ProductContraIndicationEpp_release(_pointer);
            }
            // Setting 0 makes repeated Dispose calls and the finalizer skip the release.
            _pointer = 0;
        }

        public Product Product
        {
            get
            {
                int p = ProductContraIndicationEpp_getProduct(_pointer);
                // A new Product is built on every access, and it releases the returned handle on
                // disposal or finalization.
                return (p == 0) ? null : new Product(p);
            }
        }

        public ContraIndication ContraIndication
        {
            get
            {
                int p = ProductContraIndicationEpp_getContraIndication(_pointer);
                // A 0 handle maps to null. Any other handle is wrapped in a fresh
                // ContraIndication.
                return (p == 0) ? null : new ContraIndication(p);
            }
        }

        public Epp Epp
        {
            get
            {
                // Epp is the native return value itself, with no null check and no release step.
                return ProductContraIndicationEpp_getEpp(_pointer);
            }
        }
    }
}
