/*
 * Presents a native list of product line types through the list base class. The constructor gives
 * it the handle and the imported item, count and release functions, and GetInstance converts each
 * raw int item to a ProductLineType by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class ProductLineTypeList : AbstractDalverexList<ProductLineType>
    {
        [DllImport("dorroro.dll")]
        private static extern int ProductLineTypeList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int ProductLineTypeList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void ProductLineTypeList_release(int list);

        internal ProductLineTypeList(int pointer) : base(pointer, ProductLineTypeList_getItem, ProductLineTypeList_getCount, ProductLineTypeList_release) { }

        internal override ProductLineType GetInstance(int value)
        {
            return (ProductLineType)value;
        }
    }
}
