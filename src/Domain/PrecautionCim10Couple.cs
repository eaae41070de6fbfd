/*
 * Wraps a native handle that pairs a precaution with a CIM10 entry and exposes both parts as
 * managed wrappers. Each property fetches the part's handle from the native library and returns
 * null when the handle is 0. The couple's own handle is freed by Dispose or, if it is still set,
 * by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A precaution and the CIM10 code it is queried by.
    /// </summary>
    public class PrecautionCim10Couple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PrecautionCim10Couple_getPrecaution(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PrecautionCim10Couple_getCim10(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PrecautionCim10Couple_release(int list);

        internal PrecautionCim10Couple(int pointer) : base(pointer)
        {
        }

        ~PrecautionCim10Couple()
        {
            if (_pointer != 0)
            {
                PrecautionCim10Couple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                PrecautionCim10Couple_release(_pointer);
            }
            // Zeroing the handle stops the finalizer from releasing it a second time.
            _pointer = 0;
        }

        public Precaution Precaution
        {
            get
            {
                // Each read creates a new Precaution around the returned handle. That wrapper
                // releases the handle when it is disposed or finalized.
                int p = PrecautionCim10Couple_getPrecaution(_pointer);
                return (p == 0) ? null : new Precaution(p);
            }
        }

        public Cim10 Cim10
        {
            get
            {
                int p = PrecautionCim10Couple_getCim10(_pointer);
                // Reads the CIM10 part the same way: a 0 handle maps to null.
                return (p == 0) ? null : new Cim10(p);
            }
        }
    }
}
