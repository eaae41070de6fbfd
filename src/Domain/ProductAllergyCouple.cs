/*
 * Wraps a native handle that pairs a product with an allergy. Each property fetches its part's
 * handle from the native library and returns null for 0, or else a new wrapper. Dispose or the
 * finalizer frees the couple's handle through ProductAllergyCouple_release.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Alert couple of a product and an allergy class.
    /// </summary>
    public class ProductAllergyCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductAllergyCouple_getProduct(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ProductAllergyCouple_getAllergy(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ProductAllergyCouple_release(int list);

        internal ProductAllergyCouple(int pointer) : base(pointer)
        {
        }

        ~ProductAllergyCouple()
        {
            if (_pointer != 0)
            {
                ProductAllergyCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ProductAllergyCouple_release(_pointer);
            }
            // After zeroing, the finalizer no longer releases the handle.
            _pointer = 0;
        }

        public Product Product
        {
            get
            {
                int p = ProductAllergyCouple_getProduct(_pointer);
                // Each read produces its own Product, which releases the handle it was given.
                return (p == 0) ? null : new Product(p);
            }
        }

        public Allergy Allergy
        {
            get
            {
                int p = ProductAllergyCouple_getAllergy(_pointer);
                // Same pattern for the allergy part: a 0 handle gives null, otherwise a new
                // Allergy.
                return (p == 0) ? null : new Allergy(p);
            }
        }
    }
}
