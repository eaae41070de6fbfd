/*
 * Wraps a native handle to a full dispensing-unit record, whose shown member is the Ucd it holds.
 * The handle is freed by Dispose or by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// The full record of a dispensing unit.
    /// </summary>
    public class UcdFull : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int UcdFull_getUcd(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void UcdFull_release(int list);

        internal UcdFull(int pointer) : base(pointer)
        {
        }

        ~UcdFull()
        {
            if (_pointer != 0)
            {
                UcdFull_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                UcdFull_release(_pointer);
            }
            _pointer = 0;
        }

        public Ucd Ucd
        {
            get
            {
                int p = UcdFull_getUcd(_pointer);
                // Zero from the native getter means no unit and gives null. Otherwise a new Ucd
                // wrapper is made each time.
                return (p == 0) ? null : new Ucd(p);
            }
        }
    }
}
