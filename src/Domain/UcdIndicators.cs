/*
 * Wraps a native handle that joins a dispensing unit with a list of indicators. Each part is
 * fetched through its own native getter when read, and the handle is released by Dispose or by the
 * finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A dispensing unit and its indicators.
    /// </summary>
    public class UcdIndicators : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int UcdIndicators_getUcd(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int UcdIndicators_getIndicators(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void UcdIndicators_release(int list);

        internal UcdIndicators(int pointer) : base(pointer)
        {
        }

        ~UcdIndicators()
        {
            if (_pointer != 0)
            {
                UcdIndicators_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                UcdIndicators_release(_pointer);
            }
            _pointer = 0;
        }

        public Ucd Ucd
        {
            get
            {
                int p = UcdIndicators_getUcd(_pointer);
                // A zero handle gives null, and any other handle a new Ucd wrapper per read.
                return (p == 0) ? null : new Ucd(p);
            }
        }

        public IndicatorList Indicators
        {
            get
            {
                int p = UcdIndicators_getIndicators(_pointer);
                // The indicators arrive as a native list handle. Zero gives null, and any other
                // value gets its own IndicatorList wrapper.
                return (p == 0) ? null : new IndicatorList(p);
            }
        }
    }
}
