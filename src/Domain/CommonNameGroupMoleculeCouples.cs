/*
 * Holds a native handle for a set of common name group alerts on allergy molecules and exposes its
 * couples as a typed list. Release follows the pattern of the other beans. Dispose releases the
 * handle and zeroes _pointer. The finalizer releases only a handle that is still nonzero.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Alerts of common name groups on allergy molecules, holding their couples.
    /// </summary>
    public class CommonNameGroupMoleculeCouples : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupMoleculeCouples_getCouples(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupMoleculeCouples_release(int list);

        internal CommonNameGroupMoleculeCouples(int pointer) : base(pointer)
        {
        }

        ~CommonNameGroupMoleculeCouples()
        {
            if (_pointer != 0)
            {
                CommonNameGroupMoleculeCouples_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupMoleculeCouples_release(_pointer);
            }
            // After this, the finalizer and any repeated Dispose see 0 and do nothing.
            _pointer = 0;
        }

        public CommonNameGroupMoleculeCoupleList Couples
        {
            get
            {
                // A new list wrapper is built on every read. When the native call returns 0, the
                // property yields null instead of an empty list.
                int p = CommonNameGroupMoleculeCouples_getCouples(_pointer);
                return (p == 0) ? null : new CommonNameGroupMoleculeCoupleList(p);
            }
        }
    }
}
