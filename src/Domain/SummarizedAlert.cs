using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Wraps a native summary holding one enumeration level per alert category. The native object
    /// is freed once, by Dispose or by the finalizer.
    /// </summary>
    public class SummarizedAlert : DalverexBean
    {
        /**
         * Destructor
         * @param list Instance of C++ class to release (never null).
         */
        [DllImport("dorroro.dll")]
        internal static extern void SummarizedAlert_release(int list);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Value of corresponding enumeration.
         */
        [DllImport("dorroro.dll")]
        internal static extern SummarizedAllergyAlert SummarizedAlert_getAllergiesAlert(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Value of corresponding enumeration.
         */
        [DllImport("dorroro.dll")]
        internal static extern SummarizedContraIndicationAlert SummarizedAlert_getContraIndicationsAlert(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Value of corresponding enumeration.
         */
        [DllImport("dorroro.dll")]
        internal static extern SummarizedInteractionAlert SummarizedAlert_getInteractionsAlert(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Value of corresponding enumeration.
         */
        [DllImport("dorroro.dll")]
        internal static extern SummarizedPhysicoChemicalAlert SummarizedAlert_getPhysicoChemicalAlert(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Value of corresponding enumeration.
         */
        [DllImport("dorroro.dll")]
        internal static extern SummarizedPosologyAlert SummarizedAlert_getPosologyAlert(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Value of corresponding enumeration.
         */
        [DllImport("dorroro.dll")]
        internal static extern SummarizedPrecautionAlert SummarizedAlert_getPrecautionsAlert(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Value of corresponding enumeration.
         */
        [DllImport("dorroro.dll")]
        internal static extern SummarizedRedundantInteractionAlert
            SummarizedAlert_getRedundantInteractionsAlert(int instance);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SummarizedAlert(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The enumeration is returned directly from native code. A value with no named member
        /// still comes through as a plain number, so switch statements need a default branch.
        /// </summary>
        public SummarizedAllergyAlert AllergiesAlert => SummarizedAlert_getAllergiesAlert(_pointer);

        /// <summary>
        /// Each property calls native code on every read, and nothing is cached on the managed
        /// side.
        /// </summary>
        public SummarizedContraIndicationAlert ContraIndicationsAlert =>
            SummarizedAlert_getContraIndicationsAlert(_pointer);

        public SummarizedInteractionAlert InteractionsAlert => SummarizedAlert_getInteractionsAlert(_pointer);

        public SummarizedPhysicoChemicalAlert PhysicoChemicalAlert =>
            SummarizedAlert_getPhysicoChemicalAlert(_pointer);

        public SummarizedPosologyAlert PosologyAlert => SummarizedAlert_getPosologyAlert(_pointer);

        public SummarizedPrecautionAlert PrecautionsAlert => SummarizedAlert_getPrecautionsAlert(_pointer);

        /// <summary>
        /// The native function returns this enum by value, so its underlying type must match the
        /// native return type.
        /// </summary>
        public SummarizedRedundantInteractionAlert RedundantInteractionsAlert =>
            SummarizedAlert_getRedundantInteractionsAlert(_pointer);

        ~SummarizedAlert()
        {
            if (_pointer != 0)
            {
                // Skips the release when Dispose has already cleared the pointer.
                SummarizedAlert_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                SummarizedAlert_release(_pointer);
            }
            // Clearing the pointer stops the finalizer from releasing the object again.
            _pointer = 0;
        }
    }
}
