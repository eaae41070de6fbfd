/*
 * Presents a native list of summarized interaction alerts through the shared list base class. The
 * constructor hands over the handle with the imported get-item, get-count and release functions,
 * and GetInstance converts each raw int item to a SummarizedInteractionAlert by a cast rather than
 * wrapping it in an object.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class SummarizedInteractionAlertList : AbstractDalverexList<SummarizedInteractionAlert>
    {
        [DllImport("dorroro.dll")]
        private static extern int SummarizedInteractionAlertList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int SummarizedInteractionAlertList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void SummarizedInteractionAlertList_release(int list);

        internal SummarizedInteractionAlertList(int pointer) : base(pointer, SummarizedInteractionAlertList_getItem, SummarizedInteractionAlertList_getCount, SummarizedInteractionAlertList_release) { }

        internal override SummarizedInteractionAlert GetInstance(int value)
        {
            return (SummarizedInteractionAlert)value;
        }
    }
}
