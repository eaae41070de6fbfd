/*
 * Presents a native list of VAT rates through the list base class. The constructor supplies the
 * handle and the imported item, count and release functions, and GetInstance converts each raw int
 * item to a VatRate by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class VatRateList : AbstractDalverexList<VatRate>
    {
        [DllImport("dorroro.dll")]
        private static extern int VatRateList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int VatRateList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void VatRateList_release(int list);

        internal VatRateList(int pointer) : base(pointer, VatRateList_getItem, VatRateList_getCount, VatRateList_release) { }

        internal override VatRate GetInstance(int value)
        {
            return (VatRate)value;
        }
    }
}
