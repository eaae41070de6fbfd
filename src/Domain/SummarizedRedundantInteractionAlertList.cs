/*
 * Presents a native list of summarized redundant interaction alerts through the shared list base
 * class. The constructor hands over the handle with the imported get-item, get-count and release
 * functions, and GetInstance converts each raw int item to a SummarizedRedundantInteractionAlert
 * by a cast rather than wrapping it in a new object.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class SummarizedRedundantInteractionAlertList : AbstractDalverexList<SummarizedRedundantInteractionAlert>
    {
        [DllImport("dorroro.dll")]
        private static extern int SummarizedRedundantInteractionAlertList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int SummarizedRedundantInteractionAlertList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void SummarizedRedundantInteractionAlertList_release(int list);

        internal SummarizedRedundantInteractionAlertList(int pointer) : base(pointer, SummarizedRedundantInteractionAlertList_getItem, SummarizedRedundantInteractionAlertList_getCount, SummarizedRedundantInteractionAlertList_release) { }

        internal override SummarizedRedundantInteractionAlert GetInstance(int value)
        {
            return (SummarizedRedundantInteractionAlert)value;
        }
    }
}
