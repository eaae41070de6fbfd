/*
 * Adapts an int handle to a native list of AvailableFacetDto records into a typed list. The base
 * receives the native getItem, getCount and release functions, and GetInstance wraps each item
 * handle in a new AvailableFacetDto.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    public class AvailableFacetDtoList : AbstractDalverexList<AvailableFacetDto>
    {
    

        [DllImport("dorroro.dll")] internal static extern int AvailableFacetDtoList_getItem(int list, int index);
        [DllImport("dorroro.dll")] internal static extern int AvailableFacetDtoList_getCount(int list);
        [DllImport("dorroro.dll")] internal static extern void AvailableFacetDtoList_release(int list);
        internal AvailableFacetDtoList(int pointer) : base(pointer, AvailableFacetDtoList_getItem, AvailableFacetDtoList_getCount, AvailableFacetDtoList_release) {}
        internal override AvailableFacetDto GetInstance(int value) { return new AvailableFacetDto(value); }
    }
}
