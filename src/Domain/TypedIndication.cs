/*
 * Wraps a native handle to an indication together with its type. The indication comes back as a
 * handle to wrap, and the type as an enum value marshalled straight from the native int. The
 * handle is freed by Dispose or by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// An indication and its type.
    /// </summary>
    public class TypedIndication : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int TypedIndication_getIndication(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IndicationType TypedIndication_getType(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void TypedIndication_release(int list);

        internal TypedIndication(int pointer) : base(pointer)
        {
        }

        ~TypedIndication()
        {
            if (_pointer != 0)
            {
                TypedIndication_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                TypedIndication_release(_pointer);
            }
            _pointer = 0;
        }

        public Indication Indication
        {
            get
            {
                int p = TypedIndication_getIndication(_pointer);
                // A zero handle gives null, and any other handle a new Indication wrapper on every
                // read.
                return (p == 0) ? null : new Indication(p);
            }
        }

        public IndicationType Type
        {
            get
            {
                // The native return value becomes an IndicationType without any check, so a value
                // the enum does not name still passes through.
                return TypedIndication_getType(_pointer);
            }
        }
    }
}
