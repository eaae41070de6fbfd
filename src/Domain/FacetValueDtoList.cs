/*
 * Exposes a native list of facet values. The constructor hands the base the native functions for
 * fetching an item by index, counting items and releasing the list, and GetInstance turns each
 * item handle into a FacetValueDto.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class FacetValueDtoList : AbstractDalverexList<FacetValueDto>
    {
        [DllImport("dorroro.dll")]
        internal static extern int FacetValueDtoList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int FacetValueDtoList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void FacetValueDtoList_release(int list);

        internal FacetValueDtoList(int pointer) : 
            base(
                pointer,
                FacetValueDtoList_getItem,
                FacetValueDtoList_getCount,
                FacetValueDtoList_release
                ) {}

        internal override FacetValueDto GetInstance(int value)
        {
            // Every call builds a new wrapper around the item handle, so two reads of one index
            // give two separate objects.
            return new FacetValueDto(value);
        }
    }
}
