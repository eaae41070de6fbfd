/*
 * Exposes a native list of contraindications. The base list type receives this list's native item,
 * count and release functions for the handle, and GetInstance turns each item handle into a new
 * ContraIndication.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper around a ContraIndicationList C++ object
/// </summary>
namespace DorroRo.Domain
{
    public class ContraIndicationList : AbstractDalverexList<ContraIndication>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ContraIndicationList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ContraIndicationList_release(int list);

        internal ContraIndicationList(int pointer) : base(pointer, ContraIndicationList_getItem, ContraIndicationList_getCount, ContraIndicationList_release)
        {
        }

        internal override ContraIndication GetInstance(int value)
        {
            return new ContraIndication(value);
        }
    }
}
