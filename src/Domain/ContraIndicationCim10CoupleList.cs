/*
 * Exposes a native list of Cim10 contraindication couples. The base list type receives this list's
 * native item, count and release functions for the handle, and GetInstance wraps each item handle
 * it is handed in a new ContraIndicationCim10Couple.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper around a ContraIndicationCim10CoupleList C++ object
/// </summary>
namespace DorroRo.Domain
{
    public class ContraIndicationCim10CoupleList : AbstractDalverexList<ContraIndicationCim10Couple>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationCim10CoupleList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationCim10CoupleList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ContraIndicationCim10CoupleList_release(int list);

        internal ContraIndicationCim10CoupleList(int pointer) : base(pointer, ContraIndicationCim10CoupleList_getItem, ContraIndicationCim10CoupleList_getCount, ContraIndicationCim10CoupleList_release)
        {
        }

        internal override ContraIndicationCim10Couple GetInstance(int value)
        {
            return new ContraIndicationCim10Couple(value);
        }
    }
}
