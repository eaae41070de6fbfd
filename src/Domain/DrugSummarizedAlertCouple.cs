/*
 * Owns a native handle for a drug and its summarized alert. The only native call is release.
 * Dispose releases the handle and zeroes _pointer. The finalizer releases only a nonzero handle,
 * so release happens at most once.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A drug and its summarized alert in a prescription analysis.
    /// </summary>
    public class DrugSummarizedAlertCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void DrugSummarizedAlertCouple_release(int list);

        internal DrugSummarizedAlertCouple(int pointer) : base(pointer)
        {
        }

        ~DrugSummarizedAlertCouple()
        {
            if (_pointer != 0)
            {
                DrugSummarizedAlertCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                DrugSummarizedAlertCouple_release(_pointer);
            }
            // Leaves the bean with handle 0, so a second Dispose or the finalizer makes no native
            // call.
            _pointer = 0;
        }
    }
}
