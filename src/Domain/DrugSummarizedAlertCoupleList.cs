/*
 * Presents a native list handle as a typed list of drug and summarized alert couples. Item, count
 * and release come from dorroro.dll and are handed to AbstractDalverexList by the constructor.
 * GetInstance wraps each raw item handle as a DrugSummarizedAlertCouple.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as DrugSummarizedAlertCouple.
    /// </summary>
    public class DrugSummarizedAlertCoupleList : AbstractDalverexList<DrugSummarizedAlertCouple>
    {
        [DllImport("dorroro.dll")]
        internal static extern int DrugSummarizedAlertCoupleList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int DrugSummarizedAlertCoupleList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void DrugSummarizedAlertCoupleList_release(int list);

        internal DrugSummarizedAlertCoupleList(int pointer) : base(pointer, DrugSummarizedAlertCoupleList_getItem, DrugSummarizedAlertCoupleList_getCount, DrugSummarizedAlertCoupleList_release)
        {
        }

        /// <summary>
        /// Wraps the item handle directly, without a check for 0.
        /// </summary>
        internal override DrugSummarizedAlertCouple GetInstance(int value)
        {
            return new DrugSummarizedAlertCouple(value);
        }
    }
}
