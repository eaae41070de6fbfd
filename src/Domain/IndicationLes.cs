/*
 * Exposes a native indication LES record through read-only properties. Each property calls into
 * the native library with the stored handle on every read, so no value is cached on the managed
 * side. Strings are read as ANSI text and dates as counts of Unix seconds. The record's native
 * memory is released by Dispose or, if Dispose never ran, by the finalizer. IndicationLesList
 * wraps a native list of these records and produces one IndicationLes per item handle.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{

    public class IndicationLes : DalverexBean
    {
        #region getCode
        [DllImport("dorroro.dll")]
        internal static extern IntPtr IndicationLes_getCode(Int32 instance);
        #endregion

        #region getDescription
        [DllImport("dorroro.dll")]
        internal static extern IntPtr IndicationLes_getDescription(Int32 instance);
        #endregion

        #region getEndDate
        [DllImport("dorroro.dll")]
        internal static extern Int64 IndicationLes_getEndDate(Int32 instance);
        #endregion

        #region getId
        [DllImport("dorroro.dll")]
        internal static extern Int32 IndicationLes_getId(Int32 instance);
        #endregion

        #region getInscription
        [DllImport("dorroro.dll")]
        internal static extern IntPtr IndicationLes_getInscription(Int32 instance);
        #endregion

        #region getName
        [DllImport("dorroro.dll")]
        internal static extern IntPtr IndicationLes_getName(Int32 instance);
        #endregion

        #region getStartDate
        [DllImport("dorroro.dll")]
        internal static extern Int64 IndicationLes_getStartDate(Int32 instance);
        #endregion

        #region Release
        [DllImport("dorroro.dll")]
        internal static extern void IndicationLes_release(Int32 list);
        #endregion

        internal IndicationLes(Int32 pointer) : base(pointer) { }

        /// <summary>
        /// Releases the native record when the object is collected without Dispose having cleared
        /// the handle.
        /// </summary>
        ~IndicationLes() {
            if ( this._pointer != 0 ) {
                IndicationLes_release(this._pointer);
            }
        }

        /// <summary>
        /// Sets the handle to 0 after release so the finalizer skips it; calling Dispose again
        /// skips the native release.
        /// </summary>
        public void Dispose() {
            if ( this._pointer != 0 ) {
                IndicationLes_release(this._pointer);
            }
            this._pointer = 0;
        }

        public String Code {
            get {
                // PtrToStringAnsi copies the native characters into a new managed string and
                // returns null when the native call gives a null pointer.
                return Marshal.PtrToStringAnsi(IndicationLes_getCode(this._pointer));
            }
        }

        public String Description {
            get {
                return Marshal.PtrToStringAnsi(IndicationLes_getDescription(this._pointer));
            }
        }

        public DateTime EndDate {
            get {
                // The native value is a count of seconds after DateTime.UnixEpoch. For example,
                // 86400 becomes one day after the epoch with Kind Utc, while 0 maps to
                // default(DateTime), which is DateTime.MinValue. An end date exactly at the epoch
                // therefore reads as default.
                Int64 nativeResult = IndicationLes_getEndDate(this._pointer);
                return (nativeResult != 0) ? DateTime.UnixEpoch + TimeSpan.FromSeconds(nativeResult) : default(DateTime);
            }
        }

        public Int32 Id {
            get {
                return IndicationLes_getId(this._pointer);
            }
        }

        public String Inscription {
            get {
                return Marshal.PtrToStringAnsi(IndicationLes_getInscription(this._pointer));
            }
        }

        public String Name {
            get {
                return Marshal.PtrToStringAnsi(IndicationLes_getName(this._pointer));
            }
        }

        public DateTime StartDate {
            get {
                Int64 nativeResult = IndicationLes_getStartDate(this._pointer);
                // Same conversion as EndDate: a nonzero count of seconds is added to
                // DateTime.UnixEpoch, and 0 yields default(DateTime).
                return (nativeResult != 0) ? DateTime.UnixEpoch + TimeSpan.FromSeconds(nativeResult) : default(DateTime);
            }
        }
    }

    /// <summary>
    /// Passes the native list's item, count and release entry points to the base list; GetInstance
    /// wraps each item handle in a new IndicationLes.
    /// </summary>
    public class IndicationLesList : AbstractDalverexList<IndicationLes>
    {
        #region GetItemDelegate
        [DllImport("dorroro.dll")]
        internal static extern  int IndicationLesList_getItem(Int32 list, Int32 index);
        #endregion

        #region GetCountDelegate
        [DllImport("dorroro.dll")]
        internal static extern  int IndicationLesList_getCount(Int32 list);
        #endregion

        #region ReleaseDelegate
        [DllImport("dorroro.dll")]
        internal static extern  void IndicationLesList_release(Int32 list);
        #endregion

        internal IndicationLesList(Int32 pointer) :
            base(pointer, new GetItemDelegate(IndicationLesList_getItem),
                          new GetCountDelegate(IndicationLesList_getCount),
                          new ReleaseDelegate(IndicationLesList_release)) {

        }

        internal override IndicationLes GetInstance(Int32 value) {
            return new IndicationLes(value);
        }
    }

}
