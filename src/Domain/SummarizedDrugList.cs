using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List view over native summarized drugs, using the native item, count and release functions.
    /// </summary>
    public class SummarizedDrugList : AbstractDalverexList<SummarizedDrug>
    {
        /**
         * Get an element at a given index.
         * @param list The instance of list.
         * @param index The index required.
         * @return The SummarizedDrug element.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SummarizedDrugList_getItem(int list, int index);
        /**
         * Get the list's element number.
         * @param list The instance of list.
         * @return the native list size.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SummarizedDrugList_getCount(int list);
        /**
         * Destructor.
         * @param list Native pointer.
         */
        [DllImport("dorroro.dll")]
        internal static extern void SummarizedDrugList_release(int list);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SummarizedDrugList(int pointer) : base(
            pointer,
            SummarizedDrugList_getItem,
            SummarizedDrugList_getCount,
            SummarizedDrugList_release)
        {
        }

        /**
         *
         * @param value Value to instantiate.
         * @return Instantiated object.
         */
        internal override SummarizedDrug GetInstance(int value)
        {
            // Wraps an item handle returned by SummarizedDrugList_getItem. The wrapper owns its
            // release.
            return new SummarizedDrug(value);
        }
    }
}
