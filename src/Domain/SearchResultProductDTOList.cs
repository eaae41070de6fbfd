/*
 * Presents a native list of product search results as SearchResultProductDTO objects. It binds the
 * list base class to this type's item, count and release functions in dorroro.dll.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	/// <summary>
	/// List definition for SearchResultProductDTO items
	/// </summary>
	public class SearchResultProductDTOList : AbstractDalverexList<SearchResultProductDTO> {
        [DllImport("dorroro.dll")]
        internal static extern Int32 SearchResultProductDTOList_getItem(Int32 list, Int32 index);

        [DllImport("dorroro.dll")]
        internal static extern Int32 SearchResultProductDTOList_getCount(Int32 list);

        [DllImport("dorroro.dll")]
        internal static extern void SearchResultProductDTOList_release(Int32 list);

        /// <summary>
        /// Passes the list handle on unchanged, together with the three native functions that the
        /// base class is given for reading items, counting them and freeing the list.
        /// </summary>
        internal SearchResultProductDTOList(Int32 pointer) : base(pointer
            , SearchResultProductDTOList_getItem
            , SearchResultProductDTOList_getCount
            , SearchResultProductDTOList_release) { }

        /// <summary>
        /// Each call builds a new SearchResultProductDTO around the item handle, so every result is
        /// a separate wrapper with its own Dispose and finalizer.
        /// </summary>
        internal override SearchResultProductDTO GetInstance(Int32 value)
        {
            return new SearchResultProductDTO(value);
        }
	}
}
