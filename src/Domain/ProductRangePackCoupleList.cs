/*
 * Presents a native list handle as a list of ProductRangePackCouple objects. The constructor hands
 * the native item, count and release functions to the base list, and GetInstance turns each item
 * handle into a wrapper.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as ProductRangePackCouple.
    /// </summary>
    public class ProductRangePackCoupleList : AbstractDalverexList<ProductRangePackCouple>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductRangePackCoupleList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ProductRangePackCoupleList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ProductRangePackCoupleList_release(int list);

        internal ProductRangePackCoupleList(int pointer) : base(pointer, ProductRangePackCoupleList_getItem, ProductRangePackCoupleList_getCount, ProductRangePackCoupleList_release)
        {
        }

        internal override ProductRangePackCouple GetInstance(int value)
        {
            // Every call builds a new wrapper, so the same item handle can end up in several
            // wrapper objects.
            return new ProductRangePackCouple(value);
        }
    }
}
