/*
 * Wraps a native indicator record whose id and value text are fetched from the native library on
 * each property read. IndicatorList turns each item handle of a native list into an Indicator.
 * Native memory is freed by Dispose, which then zeroes the handle, or by the finalizer if the
 * handle is still nonzero.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{

    public class Indicator : DalverexBean
    {
        #region getId
        [DllImport("dorroro.dll")]
        internal static extern Int32 Indicator_getId(Int32 instance);
        #endregion

        #region getIndicatorValue
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Indicator_getIndicatorValue(Int32 instance);
        #endregion

        #region Release
        [DllImport("dorroro.dll")]
        internal static extern void Indicator_release(Int32 list);
        #endregion

        internal Indicator(Int32 pointer) : base(pointer) { }

        /// <summary>
        /// Skipped when Dispose has already run, because Dispose sets the handle to 0.
        /// </summary>
        ~Indicator() {
            if ( this._pointer != 0 ) {
                Indicator_release(this._pointer);
            }
        }

        /// <summary>
        /// Repeated calls release only once; after this, property reads pass handle 0 to the native
        /// library.
        /// </summary>
        public void Dispose() {
            if ( this._pointer != 0 ) {
                Indicator_release(this._pointer);
            }
            this._pointer = 0;
        }

        public Int32 Id {
            get {
                return Indicator_getId(this._pointer);
            }
        }

        public String IndicatorValue {
            get {
                // The value is text, not a number: the returned ANSI pointer is copied into a
                // managed string, or gives null for a null pointer.
                return Marshal.PtrToStringAnsi(Indicator_getIndicatorValue(this._pointer));
            }
        }
    }

    public class IndicatorList : AbstractDalverexList<Indicator>
    {
        #region GetItemDelegate
        [DllImport("dorroro.dll")]
        internal static extern  int IndicatorList_getItem(Int32 list, Int32 index);
        #endregion

        #region GetCountDelegate
        [DllImport("dorroro.dll")]
        internal static extern  int IndicatorList_getCount(Int32 list);
        #endregion

        #region ReleaseDelegate
        [DllImport("dorroro.dll")]
        internal static extern  void IndicatorList_release(Int32 list);
        #endregion

        internal IndicatorList(Int32 pointer) :
            base(pointer, new GetItemDelegate(IndicatorList_getItem),
                          new GetCountDelegate(IndicatorList_getCount),
                          new ReleaseDelegate(IndicatorList_release)) {

        }

        internal override Indicator GetInstance(Int32 value) {
            return new Indicator(value);
        }
    }

}
