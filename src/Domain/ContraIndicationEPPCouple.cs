/*
 * Wraps a native record that links a contraindication and a product with an Epp value and a
 * contraindication type. The contraindication and the product come back as new wrappers, or null
 * on a zero handle. The Epp and the type are returned directly from their native calls. The
 * record's handle is released once, by Dispose or by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class ContraIndicationEPPCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationEPPCouple_getContraIndication(int instance);

        [DllImport("dorroro.dll")]
        internal static extern Epp ContraIndicationEPPCouple_getEpp(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationEPPCouple_getProduct(int instance);

        [DllImport("dorroro.dll")]
        internal static extern ContraIndicationType ContraIndicationEPPCouple_getType(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ContraIndicationEPPCouple_release(int list);

        internal ContraIndicationEPPCouple(int pointer) : base(pointer)
        {
        }

        // Finalizer
        ~ContraIndicationEPPCouple()
        {
            if (_pointer != 0) {
                ContraIndicationEPPCouple_release(_pointer);
            }
        }

        /// <summary>
        /// Zeroing after release leaves later Dispose calls and the finalizer with nothing to
        /// release.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0) {
                ContraIndicationEPPCouple_release(_pointer);
            }
            _pointer = 0;
        }

        public ContraIndication ContraIndication
        {
            get
            {
                int p = ContraIndicationEPPCouple_getContraIndication(_pointer);
                return (p != 0) ? new ContraIndication(p) : null;
            }
        }

        public Epp Epp
        {
            // The Epp is the native call's result itself, with no handle and no null check, unlike
            // the contraindication and the product.
            get { return ContraIndicationEPPCouple_getEpp(_pointer); }
        }

        public Product Product
        {
            get
            {
                int p = ContraIndicationEPPCouple_getProduct(_pointer);
                return (p != 0) ? new Product(p) : null;
            }
        }

        public ContraIndicationType Type
        {
            get { return ContraIndicationEPPCouple_getType(_pointer); }
        }
    }
}
