/*
 * Wraps a native handle that pairs a product with a molecule. Each property fetches its part's
 * handle from the native library. It returns null for 0, or else a new wrapper that releases that
 * handle itself. Dispose or the finalizer frees the pair's handle through
 * ProductMoleculeCouple_release.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Alert couple of a product and an allergy molecule.
    /// </summary>
    public class ProductMoleculeCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductMoleculeCouple_getProduct(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ProductMoleculeCouple_getMolecule(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ProductMoleculeCouple_release(int list);

        internal ProductMoleculeCouple(int pointer) : base(pointer)
        {
        }

        ~ProductMoleculeCouple()
        {
            if (_pointer != 0)
            {
                ProductMoleculeCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ProductMoleculeCouple_release(_pointer);
            }
            // Once the handle is 0, neither a repeated Dispose nor the finalizer calls release
            // again.
            _pointer = 0;
        }

        public Product Product
        {
            get
            {
                int p = ProductMoleculeCouple_getProduct(_pointer);
                // Each read creates its own Product around the returned handle.
                return (p == 0) ? null : new Product(p);
            }
        }

        public Molecule Molecule
        {
            get
            {
                int p = ProductMoleculeCouple_getMolecule(_pointer);
                // A 0 handle gives null. Otherwise a new Molecule wraps the handle.
                return (p == 0) ? null : new Molecule(p);
            }
        }
    }
}
