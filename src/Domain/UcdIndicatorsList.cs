/*
 * Presents a native list as UcdIndicators items. The native item, count and release functions go
 * to the base list, and GetInstance wraps each handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as UcdIndicators.
    /// </summary>
    public class UcdIndicatorsList : AbstractDalverexList<UcdIndicators>
    {
        [DllImport("dorroro.dll")]
        internal static extern int UcdIndicatorsList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int UcdIndicatorsList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void UcdIndicatorsList_release(int list);

        internal UcdIndicatorsList(int pointer) : base(pointer, UcdIndicatorsList_getItem, UcdIndicatorsList_getCount, UcdIndicatorsList_release)
        {
        }

        internal override UcdIndicators GetInstance(int value)
        {
            // A new wrapper is built every time an item is requested.
            return new UcdIndicators(value);
        }
    }
}
