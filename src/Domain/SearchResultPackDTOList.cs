/*
 * Presents a native list of SearchResultPackDTO items as a managed list. It hands the list base
 * class this type's item, count and release entry points in dorroro.dll.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	/// <summary>
	/// List definition for SearchResultPackDTO items
	/// </summary>
	public class SearchResultPackDTOList : AbstractDalverexList<SearchResultPackDTO> {
        [DllImport("dorroro.dll")]
        internal static extern Int32 SearchResultPackDTOList_getItem(Int32 list, Int32 index);

        [DllImport("dorroro.dll")]
        internal static extern Int32 SearchResultPackDTOList_getCount(Int32 list);

        [DllImport("dorroro.dll")]
        internal static extern void SearchResultPackDTOList_release(Int32 list);

        /// <summary>
        /// The list handle goes to the base class unchanged, with the three native functions bound
        /// to it for item access, counting and release.
        /// </summary>
        internal SearchResultPackDTOList(Int32 pointer) : base(pointer
            , SearchResultPackDTOList_getItem
            , SearchResultPackDTOList_getCount
            , SearchResultPackDTOList_release) { }

        /// <summary>
        /// Wraps a raw item handle from the native list in a new SearchResultPackDTO, so each call
        /// returns a distinct wrapper.
        /// </summary>
        internal override SearchResultPackDTO GetInstance(Int32 value)
        {
            return new SearchResultPackDTO(value);
        }
	}
}
