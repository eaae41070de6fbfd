/*
 * Wraps a native handle that pairs a product with a list of ALD/ATC entries. Each property asks
 * the native library for the part's handle and returns null when it gets 0. Otherwise it returns a
 * new wrapper around that handle. The couple's own handle is released by Dispose or by the
 * finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A product and its ALD/ATC couples.
    /// </summary>
    public class ProductAldAtcListCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductAldAtcListCouple_getProduct(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ProductAldAtcListCouple_getAldAtcList(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ProductAldAtcListCouple_release(int list);

        internal ProductAldAtcListCouple(int pointer) : base(pointer)
        {
        }

        ~ProductAldAtcListCouple()
        {
            if (_pointer != 0)
            {
                ProductAldAtcListCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ProductAldAtcListCouple_release(_pointer);
            }
            // Resetting to 0 makes later Dispose calls and the finalizer skip the release.
            _pointer = 0;
        }

        public Product Product
        {
            get
            {
                int p = ProductAldAtcListCouple_getProduct(_pointer);
                // Every access builds a separate Product, whose Dispose or finalizer releases the
                // returned handle.
                return (p == 0) ? null : new Product(p);
            }
        }

        public AldAtcList AldAtcList
        {
            get
            {
                int p = ProductAldAtcListCouple_getAldAtcList(_pointer);
                // Wraps the list handle in a new AldAtcList on each read, or returns null for a 0
                // handle.
                return (p == 0) ? null : new AldAtcList(p);
            }
        }
    }
}
