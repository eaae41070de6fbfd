/*
 * Shows a native list of product side effects as ProductSideEffect items. It passes the native
 * item, count and release functions to the base list and wraps each item handle through
 * GetInstance.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as ProductSideEffect.
    /// </summary>
    public class ProductSideEffectList : AbstractDalverexList<ProductSideEffect>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ProductSideEffectList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ProductSideEffectList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ProductSideEffectList_release(int list);

        internal ProductSideEffectList(int pointer) : base(pointer, ProductSideEffectList_getItem, ProductSideEffectList_getCount, ProductSideEffectList_release)
        {
        }

        internal override ProductSideEffect GetInstance(int value)
        {
            // Each call yields a distinct wrapper, even for the same handle.
            return new ProductSideEffect(value);
        }
    }
}
