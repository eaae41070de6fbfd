/*
 * Presents a native list of product precaution entries as a typed list. The native item, count and
 * release functions go to AbstractDalverexList. GetInstance wraps each item handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as ProductPrecautionEpp.
    /// </summary>
    public class ProductPrecautionEppList : AbstractDalverexList<ProductPrecautionEpp>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductPrecautionEppList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ProductPrecautionEppList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ProductPrecautionEppList_release(int list);

        internal ProductPrecautionEppList(int pointer) : base(pointer, ProductPrecautionEppList_getItem, ProductPrecautionEppList_getCount, ProductPrecautionEppList_release)
        {
        }

        /// <summary>
        /// Each call produces a new ProductPrecautionEpp. That object frees the item handle when
        /// disposed or finalized.
        /// </summary>
        internal override ProductPrecautionEpp GetInstance(int value)
        {
            return new ProductPrecautionEpp(value);
        }
    }
}
