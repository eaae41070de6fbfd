/*
 * Presents an int handle to a native list of BiosimilarGroupProductTypeCouple records as a typed
 * list. It gives the base the native getItem, getCount and release calls and wraps each item
 * handle in a new BiosimilarGroupProductTypeCouple.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    public class BiosimilarGroupProductTypeCoupleList : AbstractDalverexList<BiosimilarGroupProductTypeCouple>
    {
    

        [DllImport("dorroro.dll")] internal static extern int BiosimilarGroupProductTypeCoupleList_getItem(int list, int index);
        [DllImport("dorroro.dll")] internal static extern int BiosimilarGroupProductTypeCoupleList_getCount(int list);
        [DllImport("dorroro.dll")] internal static extern void BiosimilarGroupProductTypeCoupleList_release(int list);
        internal BiosimilarGroupProductTypeCoupleList(int pointer) : base(pointer, BiosimilarGroupProductTypeCoupleList_getItem, BiosimilarGroupProductTypeCoupleList_getCount, BiosimilarGroupProductTypeCoupleList_release) {}
        /// <summary>
        /// Each call yields a new wrapper that releases its item handle on Dispose or finalization.
        /// </summary>
        internal override BiosimilarGroupProductTypeCouple GetInstance(int value) { return new BiosimilarGroupProductTypeCouple(value); }
    }
}
