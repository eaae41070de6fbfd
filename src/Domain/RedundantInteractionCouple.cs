/*
 * Wraps a native handle to two products that the native side pairs. Each product is read through
 * its own getter, numbered 1 and 2. The handle is freed once, by Dispose or by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Two products that share an interaction.
    /// </summary>
    public class RedundantInteractionCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int RedundantInteractionCouple_getProduct1(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int RedundantInteractionCouple_getProduct2(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void RedundantInteractionCouple_release(int list);

        internal RedundantInteractionCouple(int pointer) : base(pointer)
        {
        }

        ~RedundantInteractionCouple()
        {
            // Skips handles already set to zero by Dispose.
            if (_pointer != 0)
            {
                RedundantInteractionCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                RedundantInteractionCouple_release(_pointer);
            }
            // Zeroing here is what stops the finalizer from releasing the handle a second time.
            _pointer = 0;
        }

        public Product Product1
        {
            get
            {
                int p = RedundantInteractionCouple_getProduct1(_pointer);
                // A zero handle is returned as null, and any other handle as a new Product
                // wrapper.
                return (p == 0) ? null : new Product(p);
            }
        }

        public Product Product2
        {
            get
            {
                int p = RedundantInteractionCouple_getProduct2(_pointer);
                // Same null-on-zero rule as Product1, but through the second native getter.
                return (p == 0) ? null : new Product(p);
            }
        }
    }
}
