/*
 * Presents a native list of summarized allergy alerts through the shared list base class. The
 * constructor hands over the handle with the imported get-item, get-count and release functions,
 * and GetInstance converts each raw int item to a SummarizedAllergyAlert by a cast, not a wrapper
 * object.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class SummarizedAllergyAlertList : AbstractDalverexList<SummarizedAllergyAlert>
    {
        [DllImport("dorroro.dll")]
        private static extern int SummarizedAllergyAlertList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int SummarizedAllergyAlertList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void SummarizedAllergyAlertList_release(int list);

        internal SummarizedAllergyAlertList(int pointer) : base(pointer, SummarizedAllergyAlertList_getItem, SummarizedAllergyAlertList_getCount, SummarizedAllergyAlertList_release) { }

        internal override SummarizedAllergyAlert GetInstance(int value)
        {
            return (SummarizedAllergyAlert)value;
        }
    }

}
