/*
 * Presents a native list of summarized physico-chemical alerts through the shared list base class.
 * The constructor hands over the handle with the imported get-item, get-count and release
 * functions, and GetInstance converts each raw int item to a SummarizedPhysicoChemicalAlert by a
 * cast rather than wrapping it in a new object.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class SummarizedPhysicoChemicalAlertList : AbstractDalverexList<SummarizedPhysicoChemicalAlert>
    {
        [DllImport("dorroro.dll")]
        private static extern int SummarizedPhysicoChemicalAlertList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int SummarizedPhysicoChemicalAlertList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void SummarizedPhysicoChemicalAlertList_release(int list);

        internal SummarizedPhysicoChemicalAlertList(int pointer) : base(pointer, SummarizedPhysicoChemicalAlertList_getItem, SummarizedPhysicoChemicalAlertList_getCount, SummarizedPhysicoChemicalAlertList_release) { }

        internal override SummarizedPhysicoChemicalAlert GetInstance(int value)
        {
            return (SummarizedPhysicoChemicalAlert)value;
        }
    }
}
