/*
 * Wraps a native handle that pairs a precaution with an Epp value. The precaution is handed out as
 * a wrapper, or as null when the native library returns 0. The Epp is returned exactly as the
 * native call yields it. Dispose or the finalizer frees the couple's handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A precaution and the patient profile item it is queried by.
    /// </summary>
    public class PrecautionEPPCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PrecautionEPPCouple_getPrecaution(int instance);

        [DllImport("dorroro.dll")]
        internal static extern Epp PrecautionEPPCouple_getEpp(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PrecautionEPPCouple_release(int list);

        internal PrecautionEPPCouple(int pointer) : base(pointer)
        {
        }

        ~PrecautionEPPCouple()
        {
            if (_pointer != 0)
            {
                PrecautionEPPCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                PrecautionEPPCouple_release(_pointer);
            }
            // Clearing the handle prevents the finalizer from releasing it again.
            _pointer = 0;
        }

        public Precaution Precaution
        {
            get
            {
                int p = PrecautionEPPCouple_getPrecaution(_pointer);
                // Each read builds a separate Precaution, and that Precaution releases its own
                // handle on disposal or finalization.
                return (p == 0) ? null : new Precaution(p);
            }
        }

        public Epp Epp
        {
            get
            {
                // Epp comes straight from the native return value, with no zero check and no
                // wrapper to release.
                return PrecautionEPPCouple_getEpp(_pointer);
            }
        }
    }
}
