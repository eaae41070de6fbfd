/*
 * Adapts a native list of paged Ucd results to AbstractDalverexList, giving the base class the
 * list handle and the native get-item, count and release functions for this list type.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class AdaptedUcdPagedResultDtoList : AbstractDalverexList<AdaptedUcdPagedResultDto>
    {
        [DllImport("dorroro.dll")]
        internal static extern int AdaptedUcdPagedResultDtoList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptedUcdPagedResultDtoList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void AdaptedUcdPagedResultDtoList_release(int list);

        internal AdaptedUcdPagedResultDtoList(int pointer) : base(pointer, AdaptedUcdPagedResultDtoList_getItem, AdaptedUcdPagedResultDtoList_getCount, AdaptedUcdPagedResultDtoList_release)
        {
        }

        /// <summary>
        /// Turns a single item handle into a new AdaptedUcdPagedResultDto wrapper on each call.
        /// </summary>
        internal override AdaptedUcdPagedResultDto GetInstance(int value)
        {
            return new AdaptedUcdPagedResultDto(value);
        }
    }
}
