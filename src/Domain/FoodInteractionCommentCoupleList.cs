/*
 * Exposes a native list of comment/food-interaction couples. The base receives the native
 * item-by-index, count and release functions, and GetInstance wraps each item handle in a
 * FoodInteractionCommentCouple. FoodInteractionService returns this type for its product and
 * common-name-group searches.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class FoodInteractionCommentCoupleList : AbstractDalverexList<FoodInteractionCommentCouple>
    {
        [DllImport("dorroro.dll")]
        internal static extern int FoodInteractionCommentCoupleList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int FoodInteractionCommentCoupleList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void FoodInteractionCommentCoupleList_release(int list);

        internal FoodInteractionCommentCoupleList(int pointer) : 
            base(
                pointer,
                FoodInteractionCommentCoupleList_getItem,
                FoodInteractionCommentCoupleList_getCount,
                FoodInteractionCommentCoupleList_release
                ) {}

        internal override FoodInteractionCommentCouple GetInstance(int value)
        {
            // Each call yields a new wrapper, independent of earlier ones for the same item.
            return new FoodInteractionCommentCouple(value);
        }
    }
}
