/*
 * Exposes a native list of food interactions. The base is given the item-by-index, count and
 * release functions, and GetInstance wraps each item handle. FoodInteractionService.SearchByName
 * returns this list.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class FoodInteractionList : AbstractDalverexList<FoodInteraction>
    {
        [DllImport("dorroro.dll")]
        internal static extern int FoodInteractionList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int FoodInteractionList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void FoodInteractionList_release(int list);

        internal FoodInteractionList(int pointer) : 
            base(
                pointer,
                FoodInteractionList_getItem,
                FoodInteractionList_getCount,
                FoodInteractionList_release
                ) {}

        internal override FoodInteraction GetInstance(int value)
        {
            // A new FoodInteraction is created per call around the given handle.
            return new FoodInteraction(value);
        }
    }
}
