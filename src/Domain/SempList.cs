/*
 * Presents a native list of Semp records as Semp objects, giving the list base class the item,
 * count and release functions from dorroro.dll.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	/// <summary>
	/// List definition for Semp items
	/// </summary>
	public class SempList : AbstractDalverexList<Semp> {
        [DllImport("dorroro.dll")]
        internal static extern Int32 SempList_getItem(Int32 list, Int32 index);

        [DllImport("dorroro.dll")]
        internal static extern Int32 SempList_getCount(Int32 list);

        [DllImport("dorroro.dll")]
        internal static extern void SempList_release(Int32 list);

        /// <summary>
        /// The handle usually comes from SempService searches or GetChildren, and is forwarded
        /// unchanged to the base list.
        /// </summary>
        internal SempList(Int32 pointer) : base(pointer
            , SempList_getItem
            , SempList_getCount
            , SempList_release) { }

        /// <summary>
        /// Wraps each item handle in a new Semp, so each call returns a separate object.
        /// </summary>
        internal override Semp GetInstance(Int32 value)
        {
            return new Semp(value);
        }
	}
}
