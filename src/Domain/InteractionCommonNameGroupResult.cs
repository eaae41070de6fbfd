/*
 * Wraps a native interaction result grouped by common name groups and exposes three native lists:
 * couples of common name groups, groups listed as not homogeneous by interactions, and groups
 * listed as unknown. Each list property calls the native library with the stored handle and wraps
 * the returned list handle in a new list object. Repeated reads therefore produce distinct
 * wrappers. InteractionCommonNameGroupResultList turns each item handle of a native list of such
 * results into a result object.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{

    public class InteractionCommonNameGroupResult : DalverexBean
    {
        #region getInteractionCommonNameGroupCoupleList
        [DllImport("dorroro.dll")]
        internal static extern Int32 InteractionCommonNameGroupResult_getInteractionCommonNameGroupCoupleList(Int32 instance);
        #endregion

        #region getNoHomogeneousByInteractionsCommonNameGroupList
        [DllImport("dorroro.dll")]
        internal static extern Int32 InteractionCommonNameGroupResult_getNoHomogeneousByInteractionsCommonNameGroupList(Int32 instance);
        #endregion

        #region getUnkownCommonNameGroupInteractionList
        [DllImport("dorroro.dll")]
        internal static extern Int32 InteractionCommonNameGroupResult_getUnkownCommonNameGroupInteractionList(Int32 instance);
        #endregion

        #region Release
        [DllImport("dorroro.dll")]
        internal static extern void InteractionCommonNameGroupResult_release(Int32 list);
        #endregion

        internal InteractionCommonNameGroupResult(Int32 pointer) : base(pointer) { }

        /// <summary>
        /// Releases the native result only if Dispose has not already zeroed the handle.
        /// </summary>
        ~InteractionCommonNameGroupResult() {
            if ( this._pointer != 0 ) {
                InteractionCommonNameGroupResult_release(this._pointer);
            }
        }

        /// <summary>
        /// Zeroing the handle after release keeps the finalizer and later Dispose calls from
        /// releasing it again.
        /// </summary>
        public void Dispose() {
            if ( this._pointer != 0 ) {
                InteractionCommonNameGroupResult_release(this._pointer);
            }
            this._pointer = 0;
        }

        public InteractionCoupleCommonNameGroupList InteractionCommonNameGroupCoupleList {
            get {
                // Each read asks the native library for the list again and wraps the returned
                // handle in a new InteractionCoupleCommonNameGroupList.
                return new InteractionCoupleCommonNameGroupList(InteractionCommonNameGroupResult_getInteractionCommonNameGroupCoupleList(this._pointer));
            }
        }

        public CommonNameGroupList NoHomogeneousByInteractionsCommonNameGroupList {
            get {
                // Both common name group lists come back as CommonNameGroupList; the two
                // properties differ only in the native entry point they call.
                return new CommonNameGroupList(InteractionCommonNameGroupResult_getNoHomogeneousByInteractionsCommonNameGroupList(this._pointer));
            }
        }

        public CommonNameGroupList UnkownCommonNameGroupInteractionList {
            get {
                return new CommonNameGroupList(InteractionCommonNameGroupResult_getUnkownCommonNameGroupInteractionList(this._pointer));
            }
        }
    }

    public class InteractionCommonNameGroupResultList : AbstractDalverexList<InteractionCommonNameGroupResult>
    {
        #region GetItemDelegate
        [DllImport("dorroro.dll")]
        internal static extern  int InteractionCommonNameGroupResultList_getItem(Int32 list, Int32 index);
        #endregion

        #region GetCountDelegate
        [DllImport("dorroro.dll")]
        internal static extern  int InteractionCommonNameGroupResultList_getCount(Int32 list);
        #endregion

        #region ReleaseDelegate
        [DllImport("dorroro.dll")]
        internal static extern  void InteractionCommonNameGroupResultList_release(Int32 list);
        #endregion

        internal InteractionCommonNameGroupResultList(Int32 pointer) :
            base(pointer, new GetItemDelegate(InteractionCommonNameGroupResultList_getItem),
                          new GetCountDelegate(InteractionCommonNameGroupResultList_getCount),
                          new ReleaseDelegate(InteractionCommonNameGroupResultList_release)) {

        }

        /// <summary>
        /// Invoked per item handle of the native result list, producing a new result wrapper each
        /// time.
        /// </summary>
        internal override InteractionCommonNameGroupResult GetInstance(Int32 value) {
            return new InteractionCommonNameGroupResult(value);
        }
    }

}
