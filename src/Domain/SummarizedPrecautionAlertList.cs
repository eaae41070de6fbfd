/*
 * Presents a native list of summarized precaution alerts through the shared list base class. The
 * constructor hands over the handle with the imported get-item, get-count and release functions,
 * and GetInstance converts each raw int item to a SummarizedPrecautionAlert by a cast rather than
 * a wrapper object.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class SummarizedPrecautionAlertList : AbstractDalverexList<SummarizedPrecautionAlert>
    {
        [DllImport("dorroro.dll")]
        private static extern int SummarizedPrecautionAlertList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int SummarizedPrecautionAlertList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void SummarizedPrecautionAlertList_release(int list);

        internal SummarizedPrecautionAlertList(int pointer) : base(pointer, SummarizedPrecautionAlertList_getItem, SummarizedPrecautionAlertList_getCount, SummarizedPrecautionAlertList_release) { }

        internal override SummarizedPrecautionAlert GetInstance(int value)
        {
            return (SummarizedPrecautionAlert)value;
        }
    }
}
