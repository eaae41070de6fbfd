using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Holder of a ucd with its posology units and items concentrations.
    /// </summary>
    public class UcdPosologyUnitsAndItemsConcentrations: DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal extern static IntPtr UcdPosologyUnitsAndItemsConcentrations_getCode13(int instance);

        [DllImport("dorroro.dll")]
        internal extern static IntPtr UcdPosologyUnitsAndItemsConcentrations_getCode(int instance);

        [DllImport("dorroro.dll")]
        internal extern static Int64 UcdPosologyUnitsAndItemsConcentrations_getGhsEffectiveDate(int instance);

        [DllImport("dorroro.dll")]
        internal extern static Single UcdPosologyUnitsAndItemsConcentrations_getGhsPrice(int instance);

        [DllImport("dorroro.dll")]
        internal extern static int UcdPosologyUnitsAndItemsConcentrations_getId(int instance);

        [DllImport("dorroro.dll")]
        internal extern static MarketStatus UcdPosologyUnitsAndItemsConcentrations_getMarketStatus(int instance);

        [DllImport("dorroro.dll")]
        internal extern static IntPtr UcdPosologyUnitsAndItemsConcentrations_getName(int instance);

        [DllImport("dorroro.dll")]
        internal extern static Int64 UcdPosologyUnitsAndItemsConcentrations_getRetrocessionEffectiveDate(int instance);

        [DllImport("dorroro.dll")]
        internal extern static Single UcdPosologyUnitsAndItemsConcentrations_getRetrocessionPrice(int instance);

        [DllImport("dorroro.dll")]
        internal extern static int UcdPosologyUnitsAndItemsConcentrations_getUcdItems(int instance);

        [DllImport("dorroro.dll")]
        internal extern static int UcdPosologyUnitsAndItemsConcentrations_getUcdPosologyUnits(int instance);

        [DllImport("dorroro.dll")]
        internal extern static char UcdPosologyUnitsAndItemsConcentrations_isGhs(int instance);

        [DllImport("dorroro.dll")]
        internal extern static char UcdPosologyUnitsAndItemsConcentrations_isRetrocession(int instance);

        [DllImport("dorroro.dll")]
        internal extern static void UcdPosologyUnitsAndItemsConcentrations_release(int list);

        internal UcdPosologyUnitsAndItemsConcentrations(int pointer) : base(pointer)
        {
        }

        ~UcdPosologyUnitsAndItemsConcentrations()
        {
            // Skips release when Dispose has already zeroed the handle, avoiding a double free.
            if (this._pointer != 0)
            {
                UcdPosologyUnitsAndItemsConcentrations_release(this._pointer);
            }
        }

        public void Dispose()
        {
            // A zero check and no suppression of finalization here, so a second Dispose skips
            // the native release.
            if (this._pointer != 0)
            {
                UcdPosologyUnitsAndItemsConcentrations_release(this._pointer);
            }
            // The finalizer relies on this zero to know the native object is already gone.
            this._pointer = 0;
        }

        /// <summary>
        /// Get the code13
        /// </summary>
        /// <returns>the code13 or null if not present</returns>
        public string Code13
        {
            get
            {
                return Marshal.PtrToStringAnsi(UcdPosologyUnitsAndItemsConcentrations_getCode13(this._pointer));
            }
        }

        /// <summary>
        /// Get the code
        /// </summary>
        /// <returns>the code or null if not present</returns>
        public string Code
        {
            get
            {
                return Marshal.PtrToStringAnsi(UcdPosologyUnitsAndItemsConcentrations_getCode(this._pointer));
            }
        }

        /// <summary>
        /// Get the effective date for ghs publication.
        /// </summary>
        /// <returns>effective date for ghs publication or the default date if not present</returns>
        public DateTime GhsEffectiveDate
        {
            get
            {
                var value = UcdPosologyUnitsAndItemsConcentrations_getGhsEffectiveDate(this._pointer);
                // Zero is the native marker for no date, so it maps to DateTime.MinValue rather
                // than 1970-01-01.
                if (value != 0)
                {
                    // The native value is seconds since the Unix epoch in UTC; for example 86400
                    // gives 1970-01-02 00:00 UTC.
                    return DateTime.UnixEpoch.AddSeconds(value);
                }
                else
                {
                    // A default DateTime has Kind Unspecified, unlike the UTC dates built above,
                    // so compare against default(DateTime) instead of converting it.
                    return new DateTime();
                }
            }
        }

        /// <summary>
        /// Get the ghs price of the product which is always a first single unit package.
        /// </summary>
        /// <returns>the ghs price of the product which is always a first single unit package or 0 if not present</returns>
        public Single GhsPrice
        {
            get
            {
                // A missing price reads as 0, so 0 cannot be told apart from a real free price by
                // this value alone.
                return UcdPosologyUnitsAndItemsConcentrations_getGhsPrice(this._pointer);
            }
        }

        /// <summary>
        /// Get the Id
        /// </summary>
        /// <returns>the Id or 0 if not present</returns>
        public int Id
        {
            get
            {
                return UcdPosologyUnitsAndItemsConcentrations_getId(this._pointer);
            }
        }

        /// <summary>
        /// Get the product market status.
        /// </summary>
        /// <returns>the product market status or the value corresponding to INVALID if not present</returns>
        public MarketStatus MarketStatus
        {
            get
            {
                // The native return is marshalled straight into the enum, so its numeric values
                // must match the native library's.
                return UcdPosologyUnitsAndItemsConcentrations_getMarketStatus(this._pointer);
            }
        }

        /// <summary>
        /// Get the Name
        /// </summary>
        /// <returns>the Name or null if not present</returns>
        public string Name
        {
            get
            {
                return Marshal.PtrToStringAnsi(UcdPosologyUnitsAndItemsConcentrations_getName(this._pointer));
            }
        }

        /// <summary>
        /// Get the effective date for retrocession publication.
        /// </summary>
        /// <returns>effective date for retrocession publication or the default date if not present</returns>
        public DateTime RetrocessionEffectiveDate
        {
            get
            {
                var value = UcdPosologyUnitsAndItemsConcentrations_getRetrocessionEffectiveDate(this._pointer);
                // Zero means no retrocession date and maps to DateTime.MinValue.
                if (value != 0)
                {
                    // Seconds since the Unix epoch in UTC, the same conversion as the GHS date.
                    return DateTime.UnixEpoch.AddSeconds(value);
                }
                else
                {
                    return new DateTime();
                }
            }
        }

        /// <summary>
        /// Get the retrocession price of the product which is always a first single unit package.
        /// </summary>
        /// <returns>the retrocession price of the product which is always a first single unit package or 0 if not present</returns>
        public Single RetrocessionPrice
        {
            get
            {
                return UcdPosologyUnitsAndItemsConcentrations_getRetrocessionPrice(this._pointer);
            }
        }

        /// <summary>
        /// Get the ucdItems list
        /// </summary>
        /// <returns>the ucdItems list or empty if not present</returns>
        public UcdItemList UcdItems
        {
            get
            {
                // The list is wrapped even for a zero handle, so an absent list still comes back
                // as a list object and not null.
                return new UcdItemList(UcdPosologyUnitsAndItemsConcentrations_getUcdItems(this._pointer));
            }
        }

        /// <summary>
        /// Get the posology unit associations list
        /// </summary>
        /// <returns>the posology unit associations list or empty if not present</returns>
        public UcdPosologyUnitList UcdPosologyUnits
        {
            get
            {
                // Wrapped even when zero, so callers get a list object rather than null.
                return new UcdPosologyUnitList(UcdPosologyUnitsAndItemsConcentrations_getUcdPosologyUnits(this._pointer));
            }
        }

        /// <summary>
        /// Get the has ghs
        /// </summary>
        /// <returns>the has ghs or false if not present</returns>
        public bool Ghs
        {
            get
            {
                // The native flag is returned as a char; any positive value counts as true and
                // zero as false.
                return UcdPosologyUnitsAndItemsConcentrations_isGhs(this._pointer) > 0;
            }
        }

        /// <summary>
        /// Get the has retrocession
        /// </summary>
        /// <returns>the has retrocession or false if not present</returns>
        public bool Retrocession
        {
            get
            {
                // Positive means true, zero means false, as for the GHS flag.
                return UcdPosologyUnitsAndItemsConcentrations_isRetrocession(this._pointer) > 0;
            }
        }
    }

	/// <summary>
	/// List of <see cref="UcdPosologyUnitsAndItemsConcentrations"/>
	/// </summary>
	public class UcdPosologyUnitsAndItemsConcentrationsList : AbstractDalverexList<UcdPosologyUnitsAndItemsConcentrations>
    {
        [DllImport("dorroro.dll")]
        internal extern static int UcdPosologyUnitsAndItemsConcentrationsList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal extern static int UcdPosologyUnitsAndItemsConcentrationsList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal extern static void UcdPosologyUnitsAndItemsConcentrationsList_release(int list);

        internal UcdPosologyUnitsAndItemsConcentrationsList(int pointer) : base(pointer, UcdPosologyUnitsAndItemsConcentrationsList_getItem, UcdPosologyUnitsAndItemsConcentrationsList_getCount, UcdPosologyUnitsAndItemsConcentrationsList_release)
        {
        }

        /// <summary>
        /// Each item handle from the list is wrapped in its own owning bean.
        /// </summary>
        internal override UcdPosologyUnitsAndItemsConcentrations GetInstance(int value)
        {
            return new UcdPosologyUnitsAndItemsConcentrations(value);
        }
    }
}
