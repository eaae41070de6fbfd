/*
 * Exposes a native list of EPP contraindication couples. The base list type is handed this list's
 * native item, count and release functions, and GetInstance wraps each item handle it receives in
 * a new ContraIndicationEPPCouple.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper around a ContraIndicationEPPCoupleList C++ object
/// </summary>
namespace DorroRo.Domain
{
    public class ContraIndicationEPPCoupleList : AbstractDalverexList<ContraIndicationEPPCouple>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationEPPCoupleList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationEPPCoupleList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ContraIndicationEPPCoupleList_release(int list);

        internal ContraIndicationEPPCoupleList(int pointer) : base(pointer, ContraIndicationEPPCoupleList_getItem, ContraIndicationEPPCoupleList_getCount, ContraIndicationEPPCoupleList_release)
        {
        }

        internal override ContraIndicationEPPCouple GetInstance(int value)
        {
            return new ContraIndicationEPPCouple(value);
        }
    }
}
