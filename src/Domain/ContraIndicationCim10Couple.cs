/*
 * Wraps a native record that pairs a Cim10 entry with a contraindication for a product, plus a
 * contraindication type. Each linked object is fetched from dorroro.dll on every read and wrapped
 * in a new managed object, or returned as null when the native handle is zero. The type comes back
 * as an enum value. The record's own handle is released once, by Dispose or by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class ContraIndicationCim10Couple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationCim10Couple_getCim10(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationCim10Couple_getContraIndication(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationCim10Couple_getProduct(int instance);

        [DllImport("dorroro.dll")]
        internal static extern ContraIndicationType ContraIndicationCim10Couple_getType(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ContraIndicationCim10Couple_release(int list);

        internal ContraIndicationCim10Couple(int pointer) : base(pointer)
        {
        }

        // Finalizer
        ~ContraIndicationCim10Couple()
        {
            if (_pointer != 0) {
                ContraIndicationCim10Couple_release(_pointer);
            }
        }

        /// <summary>
        /// Zeroing after release leaves later Dispose calls and the finalizer with nothing to
        /// release.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0) {
                ContraIndicationCim10Couple_release(_pointer);
            }
            _pointer = 0;
        }

        public Cim10 Cim10
        {
            get
            {
                // A new Cim10 is built on each read, so repeated reads do not share one wrapper.
                int p = ContraIndicationCim10Couple_getCim10(_pointer);
                return (p != 0) ? new Cim10(p) : null;
            }
        }

        public ContraIndication ContraIndication
        {
            get
            {
                int p = ContraIndicationCim10Couple_getContraIndication(_pointer);
                return (p != 0) ? new ContraIndication(p) : null;
            }
        }

        public Product Product
        {
            get
            {
                int p = ContraIndicationCim10Couple_getProduct(_pointer);
                return (p != 0) ? new Product(p) : null;
            }
        }

        public ContraIndicationType Type
        {
            get { return ContraIndicationCim10Couple_getType(_pointer); }
        }
    }
}
