using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Wraps one native summarized drug. The native object is freed once, by Dispose or by the
    /// finalizer.
    /// </summary>
    public class SummarizedDrug : DalverexBean
    {
        /**
         * Destructor
         * @param list Instance of C++ class to release (never null).
         */
        [DllImport("dorroro.dll")]
        internal static extern void SummarizedDrug_release(int list);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Business ID.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SummarizedDrug_getId(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return String value.
         */
        [DllImport("dorroro.dll")]
        internal static extern IntPtr SummarizedDrug_getName(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Value of corresponding enumeration.
         */
        [DllImport("dorroro.dll")]
        internal static extern DrugType SummarizedDrug_getType(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Boolean value.
         */
        [DllImport("dorroro.dll")]
        internal static extern char SummarizedDrug_isSafetyAlert(int instance);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SummarizedDrug(int pointer) : base(pointer)
        {
        }

        public int Id => SummarizedDrug_getId(_pointer);

        public string Name => Marshal.PtrToStringAnsi(SummarizedDrug_getName(_pointer));

        public DrugType Type => SummarizedDrug_getType(_pointer);

        /// <summary>
        /// The native function returns a char flag. Any value above 0 counts as true, so 0 is false
        /// and 1 is true.
        /// </summary>
        public bool SafetyAlert => SummarizedDrug_isSafetyAlert(_pointer) > 0;

        ~SummarizedDrug()
        {
            if (_pointer != 0)
            {
                // Skips the release when Dispose has already cleared the pointer.
                SummarizedDrug_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                SummarizedDrug_release(_pointer);
            }
            // Clearing the pointer stops the finalizer from releasing the object again.
            _pointer = 0;
        }
    }
}
