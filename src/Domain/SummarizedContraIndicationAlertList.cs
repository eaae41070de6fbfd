/*
 * Presents a native list of summarized contra-indication alerts through the shared list base
 * class. The constructor hands over the handle with the imported get-item, get-count and release
 * functions, and GetInstance converts each raw int item to a SummarizedContraIndicationAlert by a
 * cast rather than wrapping it in a new object.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class SummarizedContraIndicationAlertList : AbstractDalverexList<SummarizedContraIndicationAlert>
    {
        [DllImport("dorroro.dll")]
        private static extern int SummarizedContraIndicationAlertList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int SummarizedContraIndicationAlertList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void SummarizedContraIndicationAlertList_release(int list);

        internal SummarizedContraIndicationAlertList(int pointer) : base(pointer, SummarizedContraIndicationAlertList_getItem, SummarizedContraIndicationAlertList_getCount, SummarizedContraIndicationAlertList_release) { }

        internal override SummarizedContraIndicationAlert GetInstance(int value)
        {
            return (SummarizedContraIndicationAlert)value;
        }
    }
}
