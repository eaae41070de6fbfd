/*
 * Wraps a native handle that pairs a product range with a pack. Each property fetches its part's
 * handle from the native library and returns null when the handle is 0, or else a new wrapper. The
 * pair's handle is freed by Dispose or by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A product range and a pack.
    /// </summary>
    public class ProductRangePackCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductRangePackCouple_getProductRange(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ProductRangePackCouple_getPack(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ProductRangePackCouple_release(int list);

        internal ProductRangePackCouple(int pointer) : base(pointer)
        {
        }

        ~ProductRangePackCouple()
        {
            if (_pointer != 0)
            {
                ProductRangePackCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ProductRangePackCouple_release(_pointer);
            }
            // With the handle at 0, the finalizer and repeated Dispose calls skip the release.
            _pointer = 0;
        }

        public ProductRange ProductRange
        {
            get
            {
                int p = ProductRangePackCouple_getProductRange(_pointer);
                // Each read builds its own ProductRange, which releases the returned handle when
                // disposed or finalized.
                return (p == 0) ? null : new ProductRange(p);
            }
        }

        public Pack Pack
        {
            get
            {
                int p = ProductRangePackCouple_getPack(_pointer);
                // The pack part follows the same rule: 0 gives null, any other handle gives a new
                // Pack.
                return (p == 0) ? null : new Pack(p);
            }
        }
    }
}
