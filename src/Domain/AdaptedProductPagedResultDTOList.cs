/*
 * Exposes a native list of paged product results as an AbstractDalverexList, passing the list
 * handle to the base class together with this type's native get-item, count and release functions.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class AdaptedProductPagedResultDtoList : AbstractDalverexList<AdaptedProductPagedResultDto>
    {
        [DllImport("dorroro.dll")]
        internal static extern int AdaptedProductPagedResultDtoList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptedProductPagedResultDtoList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void AdaptedProductPagedResultDtoList_release(int list);

        internal AdaptedProductPagedResultDtoList(int pointer) : base(pointer, AdaptedProductPagedResultDtoList_getItem, AdaptedProductPagedResultDtoList_getCount, AdaptedProductPagedResultDtoList_release)
        {
        }

        /// <summary>
        /// Wraps one item handle from the native list in a new AdaptedProductPagedResultDto, so
        /// each call gives a separate wrapper.
        /// </summary>
        internal override AdaptedProductPagedResultDto GetInstance(int value)
        {
            return new AdaptedProductPagedResultDto(value);
        }
    }
}
