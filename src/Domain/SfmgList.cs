/*
 * Presents a native list of Sfmg records as Sfmg objects, binding the list base class to this
 * type's item, count and release functions.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	/// <summary>
	/// List definition for Sfmg items
	/// </summary>
	public class SfmgList : AbstractDalverexList<Sfmg> {
        [DllImport("dorroro.dll")]
        internal static extern Int32 SfmgList_getItem(Int32 list, Int32 index);

        [DllImport("dorroro.dll")]
        internal static extern Int32 SfmgList_getCount(Int32 list);

        [DllImport("dorroro.dll")]
        internal static extern void SfmgList_release(Int32 list);

        /// <summary>
        /// Passes the list handle and the three native functions to the base list unchanged.
        /// </summary>
        internal SfmgList(Int32 pointer) : base(pointer
            , SfmgList_getItem
            , SfmgList_getCount
            , SfmgList_release) { }

        /// <summary>
        /// Wraps each item handle in a new Sfmg, so each call yields its own object.
        /// </summary>
        internal override Sfmg GetInstance(Int32 value)
        {
            return new Sfmg(value);
        }
	}
}
