using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List view over native summarized alerts, using the native item, count and release functions.
    /// </summary>
    public class SummarizedAlertList : AbstractDalverexList<SummarizedAlert>
    {
        /**
         * Get an element at a given index.
         * @param list The instance of list.
         * @param index The index required.
         * @return The SummarizedAlert element.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SummarizedAlertList_getItem(int list, int index);
        /**
         * Get the list's element number.
         * @param list The instance of list.
         * @return the native list size.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SummarizedAlertList_getCount(int list);
        /**
         * Destructor.
         * @param list Native pointer.
         */
        [DllImport("dorroro.dll")]
        internal static extern void SummarizedAlertList_release(int list);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SummarizedAlertList(int pointer) : base(
            pointer,
            SummarizedAlertList_getItem,
            SummarizedAlertList_getCount,
            SummarizedAlertList_release)
        {
        }

        /**
         *
         * @param value Value to instantiate.
         * @return Instantiated object.
         */
        internal override SummarizedAlert GetInstance(int value)
        {
            // Wraps an item handle returned by SummarizedAlertList_getItem. The wrapper owns its
            // release.
            return new SummarizedAlert(value);
        }
    }
}
