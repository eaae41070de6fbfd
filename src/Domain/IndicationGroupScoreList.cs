/*
 * Wraps a native list of indication group scores. The constructor hands its handle, together with
 * the native item, count and release entry points, to the base list. GetInstance then turns each
 * item handle the base obtains into an IndicationGroupScore.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class IndicationGroupScoreList : AbstractDalverexList<IndicationGroupScore>
    {
        #region GetItemDelegate
        [DllImport("dorroro.dll")]
        internal static extern  int IndicationGroupScoreList_getItem(Int32 list, Int32 index);
        #endregion

        #region GetCountDelegate
        [DllImport("dorroro.dll")]
        internal static extern  int IndicationGroupScoreList_getCount(Int32 list);
        #endregion

        #region ReleaseDelegate
        [DllImport("dorroro.dll")]
        internal static extern  void IndicationGroupScoreList_release(Int32 list);
        #endregion

        internal IndicationGroupScoreList(Int32 pointer) :
            base(pointer, new GetItemDelegate(IndicationGroupScoreList_getItem),
                          new GetCountDelegate(IndicationGroupScoreList_getCount),
                          new ReleaseDelegate(IndicationGroupScoreList_release)) {

        }

        /// <summary>
        /// Each call builds a new wrapper around the given item handle; no wrapper is cached.
        /// </summary>
        internal override IndicationGroupScore GetInstance(Int32 value) {
            return new IndicationGroupScore(value);
        }
    }

}
