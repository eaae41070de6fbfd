/*
 * Holds a native handle to raw alert data with no readable members here, only release through
 * Dispose or the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Raw data of an alert.
    /// </summary>
    public class RawAlertData : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void RawAlertData_release(int list);

        internal RawAlertData(int pointer) : base(pointer)
        {
        }

        ~RawAlertData()
        {
            if (_pointer != 0)
            {
                RawAlertData_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                RawAlertData_release(_pointer);
            }
            // Zeroing prevents a second release by a repeated Dispose or by the finalizer.
            _pointer = 0;
        }
    }
}
