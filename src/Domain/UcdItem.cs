using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Bean that represents a dispensable product identifier.
    /// </summary>
    public class UcdItem: DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal extern static int UcdItem_getActiveSubstanceInformations(int instance);

        [DllImport("dorroro.dll")]
        internal extern static IntPtr UcdItem_getFullName(int instance);

        [DllImport("dorroro.dll")]
        internal extern static int UcdItem_getId(int instance);

        [DllImport("dorroro.dll")]
        internal extern static IntPtr UcdItem_getName(int instance);

        [DllImport("dorroro.dll")]
        internal extern static void UcdItem_release(int list);

        /// <summary>
        /// The handle is an int returned by the native library; this wrapper takes ownership and
        /// releases it on Dispose or finalization.
        /// </summary>
        internal UcdItem(int pointer) : base(pointer)
        {
        }

        ~UcdItem()
        {
            // A zero handle means Dispose already released it, so the finalizer skips the release
            // and the native object is not freed twice.
            if (this._pointer != 0)
            {
                UcdItem_release(this._pointer);
            }
        }

        public void Dispose()
        {
            // Dispose checks for zero and does not suppress finalization, so a second Dispose
            // skips the native release.
            if (this._pointer != 0)
            {
                UcdItem_release(this._pointer);
            }
            // Zeroing the handle is what stops the finalizer from releasing the same native object
            // again.
            this._pointer = 0;
        }

        /// <summary>
        /// Get the active substance informations
        /// </summary>
        /// <returns>the active substance informations list or empty if not present</returns>
        public ActiveSubstanceInformationList ActiveSubstanceInformations
        {
            get
            {
                // The list is wrapped even when the handle is zero, so an absent list comes back
                // as a list object rather than null.
                return new ActiveSubstanceInformationList(UcdItem_getActiveSubstanceInformations(this._pointer));
            }
        }

        /// <summary>
        /// Get the full name
        /// </summary>
        /// <returns>the full name or null if not present</returns>
        public string FullName
        {
            get
            {
                // The native side returns a pointer to an ANSI string; a null pointer gives a null
                // string.
                return Marshal.PtrToStringAnsi(UcdItem_getFullName(this._pointer));
            }
        }

        /// <summary>
        /// Get the id
        /// </summary>
        /// <returns>the id or 0 if not present</returns>
        public int Id
        {
            get
            {
                return UcdItem_getId(this._pointer);
            }
        }

        /// <summary>
        /// Get the name
        /// </summary>
        /// <returns>the name or null if not present</returns>
        public string Name
        {
            get
            {
                return Marshal.PtrToStringAnsi(UcdItem_getName(this._pointer));
            }
        }
    }

	/// <summary>
	/// List of <see cref="UcdItem"/>
	/// </summary>
    public class UcdItemList : AbstractDalverexList<UcdItem>
    {
        [DllImport("dorroro.dll")]
        internal extern static int UcdItemList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal extern static int UcdItemList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal extern static void UcdItemList_release(int list);

        internal UcdItemList(int pointer) : base(pointer, UcdItemList_getItem, UcdItemList_getCount, UcdItemList_release)
        {
        }

        /// <summary>
        /// Called by the base list for each item handle it reads, so each item is wrapped in its
        /// own owning bean.
        /// </summary>
        internal override UcdItem GetInstance(int value)
        {
            return new UcdItem(value);
        }
    }
}
