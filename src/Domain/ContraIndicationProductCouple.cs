/*
 * Wraps a native record that links a contraindication to a product, with a contraindication type,
 * read through one integer handle. The contraindication and the product are fetched from
 * dorroro.dll on each read and wrapped anew, or returned as null when the native handle is zero.
 * The type comes back as an enum value. The finalizer releases the handle if Dispose has not
 * already zeroed it.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class ContraIndicationProductCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationProductCouple_getContraIndication(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationProductCouple_getProduct(int instance);

        [DllImport("dorroro.dll")]
        internal static extern ContraIndicationType ContraIndicationProductCouple_getType(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ContraIndicationProductCouple_release(int list);

        internal ContraIndicationProductCouple(int pointer) : base(pointer)
        {
        }

        // Finalizer
        ~ContraIndicationProductCouple()
        {
            if (_pointer != 0) {
                ContraIndicationProductCouple_release(_pointer);
            }
        }

        /// <summary>
        /// Zeroing after release keeps the finalizer from releasing again, and a second Dispose
        /// skips the zero handle.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0) {
                ContraIndicationProductCouple_release(_pointer);
            }
            _pointer = 0;
        }

        public ContraIndication ContraIndication
        {
            get
            {
                // Two reads give two separate ContraIndication wrappers around the handles the
                // native side returns.
                int p = ContraIndicationProductCouple_getContraIndication(_pointer);
                return (p != 0) ? new ContraIndication(p) : null;
            }
        }

        public Product Product
        {
            get
            {
                int p = ContraIndicationProductCouple_getProduct(_pointer);
                return (p != 0) ? new Product(p) : null;
            }
        }

        public ContraIndicationType Type
        {
            // An unrecognised native value is returned as a plain number typed as
            // ContraIndicationType.
            get { return ContraIndicationProductCouple_getType(_pointer); }
        }
    }
}
