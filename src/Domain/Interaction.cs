/*
 * Wraps a native drug interaction record: two drug interaction classes, an id, precaution and risk
 * comments, and a severity. Each is fetched from the native library with the stored handle
 * whenever its property is read. The class properties wrap a returned handle in a new
 * DrugInteractionClass and give null for handle 0. InteractionList adapts a native list of these
 * records, creating one Interaction per item handle. Dispose releases the native record and zeroes
 * the handle, so the finalizer and later Dispose calls skip the release.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{

    public class Interaction : DalverexBean
    {
        #region getDrugInteractionClass1
        [DllImport("dorroro.dll")]
        internal static extern Int32 Interaction_getDrugInteractionClass1(Int32 instance);
        #endregion

        #region getDrugInteractionClass2
        [DllImport("dorroro.dll")]
        internal static extern Int32 Interaction_getDrugInteractionClass2(Int32 instance);
        #endregion

        #region getInteractionId
        [DllImport("dorroro.dll")]
        internal static extern Int32 Interaction_getInteractionId(Int32 instance);
        #endregion

        #region getPrecautionComment
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Interaction_getPrecautionComment(Int32 instance);
        #endregion

        #region getRiskComment
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Interaction_getRiskComment(Int32 instance);
        #endregion

        #region getSeverity
        /// <summary>
        /// The severity comes back directly as the enum, so the native return value is read as
        /// InteractionSeverityType's underlying integer type.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern InteractionSeverityType Interaction_getSeverity(Int32 instance);
        #endregion

        #region Release
        [DllImport("dorroro.dll")]
        internal static extern void Interaction_release(Int32 list);
        #endregion

        internal Interaction(Int32 pointer) : base(pointer) { }

        ~Interaction() {
            if ( this._pointer != 0 ) {
                Interaction_release(this._pointer);
            }
        }

        public void Dispose() {
            if ( this._pointer != 0 ) {
                Interaction_release(this._pointer);
            }
            this._pointer = 0;
        }

        public DrugInteractionClass DrugInteractionClass1 {
            get {
                // A zero handle yields null instead of a wrapper; each nonzero read creates a
                // fresh DrugInteractionClass around the returned handle.
                Int32 nativeResult = Interaction_getDrugInteractionClass1(this._pointer);
                return (nativeResult == 0) ? null : new DrugInteractionClass(nativeResult);
            }
        }

        public DrugInteractionClass DrugInteractionClass2 {
            get {
                // Same rule as DrugInteractionClass1: 0 gives null, and any other handle gives a
                // new wrapper on every read.
                Int32 nativeResult = Interaction_getDrugInteractionClass2(this._pointer);
                return (nativeResult == 0) ? null : new DrugInteractionClass(nativeResult);
            }
        }

        public Int32 InteractionId {
            get {
                return Interaction_getInteractionId(this._pointer);
            }
        }

        public String PrecautionComment {
            get {
                // Comment text is decoded as ANSI; a null native pointer gives a null string.
                return Marshal.PtrToStringAnsi(Interaction_getPrecautionComment(this._pointer));
            }
        }

        public String RiskComment {
            get {
                return Marshal.PtrToStringAnsi(Interaction_getRiskComment(this._pointer));
            }
        }

        public InteractionSeverityType Severity {
            get {
                return Interaction_getSeverity(this._pointer);
            }
        }
    }

    public class InteractionList : AbstractDalverexList<Interaction>
    {
        #region GetItemDelegate
        [DllImport("dorroro.dll")]
        internal static extern  int InteractionList_getItem(Int32 list, Int32 index);
        #endregion

        #region GetCountDelegate
        [DllImport("dorroro.dll")]
        internal static extern  int InteractionList_getCount(Int32 list);
        #endregion

        #region ReleaseDelegate
        [DllImport("dorroro.dll")]
        internal static extern  void InteractionList_release(Int32 list);
        #endregion

        internal InteractionList(Int32 pointer) :
            base(pointer, new GetItemDelegate(InteractionList_getItem),
                          new GetCountDelegate(InteractionList_getCount),
                          new ReleaseDelegate(InteractionList_release)) {

        }

        /// <summary>
        /// Called with each item handle of the native interaction list; every call returns a new
        /// Interaction.
        /// </summary>
        internal override Interaction GetInstance(Int32 value) {
            return new Interaction(value);
        }
    }

}
