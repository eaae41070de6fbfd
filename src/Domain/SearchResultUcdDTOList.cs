/*
 * Presents a native list of UCD search results as SearchResultUcdDTO objects. It binds the list
 * base class to this type's item, count and release functions in dorroro.dll.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	/// <summary>
	/// List definition for SearchResultUcdDTO items
	/// </summary>
	public class SearchResultUcdDTOList : AbstractDalverexList<SearchResultUcdDTO> {
        [DllImport("dorroro.dll")]
        internal static extern Int32 SearchResultUcdDTOList_getItem(Int32 list, Int32 index);

        [DllImport("dorroro.dll")]
        internal static extern Int32 SearchResultUcdDTOList_getCount(Int32 list);

        [DllImport("dorroro.dll")]
        internal static extern void SearchResultUcdDTOList_release(Int32 list);

        /// <summary>
        /// Forwards the list handle and the three native functions to the base list, which uses
        /// them to read items, count them and free the list.
        /// </summary>
        internal SearchResultUcdDTOList(Int32 pointer) : base(pointer
            , SearchResultUcdDTOList_getItem
            , SearchResultUcdDTOList_getCount
            , SearchResultUcdDTOList_release) { }

        /// <summary>
        /// Creates a new SearchResultUcdDTO for each item handle it is given, so every call returns
        /// a separate wrapper.
        /// </summary>
        internal override SearchResultUcdDTO GetInstance(Int32 value)
        {
            return new SearchResultUcdDTO(value);
        }
	}
}
