/*
 * Presents a native list of summarized posology alerts through the shared list base class. The
 * constructor hands over the handle with the imported get-item, get-count and release functions,
 * and GetInstance converts each raw int item to a SummarizedPosologyAlert by a cast, not a wrapper
 * object.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class SummarizedPosologyAlertList : AbstractDalverexList<SummarizedPosologyAlert>
    {
        [DllImport("dorroro.dll")]
        private static extern int SummarizedPosologyAlertList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int SummarizedPosologyAlertList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void SummarizedPosologyAlertList_release(int list);

        internal SummarizedPosologyAlertList(int pointer) : base(pointer, SummarizedPosologyAlertList_getItem, SummarizedPosologyAlertList_getCount, SummarizedPosologyAlertList_release) { }

        internal override SummarizedPosologyAlert GetInstance(int value)
        {
            return (SummarizedPosologyAlert)value;
        }
    }
}
