/*
 * Presents a native list of product contraindication entries as a typed list. The native item,
 * count and release functions go to AbstractDalverexList. GetInstance wraps an item handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as ProductContraIndicationEpp.
    /// </summary>
    public class ProductContraIndicationEppList : AbstractDalverexList<ProductContraIndicationEpp>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductContraIndicationEppList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ProductContraIndicationEppList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ProductContraIndicationEppList_release(int list);

        internal ProductContraIndicationEppList(int pointer) : base(pointer, ProductContraIndicationEppList_getItem, ProductContraIndicationEppList_getCount, ProductContraIndicationEppList_release)
        {
        }

        /// <summary>
        /// Each call yields a new ProductContraIndicationEpp. That object frees the item handle
        /// when disposed or finalized.
        /// </summary>
        internal override ProductContraIndicationEpp GetInstance(int value)
        {
            return new ProductContraIndicationEpp(value);
        }
    }
}
