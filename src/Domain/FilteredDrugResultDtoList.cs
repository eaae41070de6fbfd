/*
 * Exposes a native list of filtered drug results. The constructor passes the native item-by-index,
 * count and release functions to the base, and GetInstance wraps each returned item handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class FilteredDrugResultDtoList : AbstractDalverexList<FilteredDrugResultDto>
    {
        [DllImport("dorroro.dll")]
        internal static extern int FilteredDrugResultDtoList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int FilteredDrugResultDtoList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void FilteredDrugResultDtoList_release(int list);

        internal FilteredDrugResultDtoList(int pointer) : 
            base(
                pointer,
                FilteredDrugResultDtoList_getItem,
                FilteredDrugResultDtoList_getCount,
                FilteredDrugResultDtoList_release
                ) {}

        internal override FilteredDrugResultDto GetInstance(int value)
        {
            // Each call creates a separate wrapper with its own finalizer, even for an index
            // already read.
            return new FilteredDrugResultDto(value);
        }
    }
}
