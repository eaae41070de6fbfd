/*
 * Reads one UCD search result held in native memory through dorroro.dll, by way of an integer
 * handle. Every property calls a matching native getter with that handle on each access, so values
 * are never cached on the managed side. Compared with the product result, it adds a
 * 13-character-style code, a GHS price and flag, and a retrocession price and flag. Strings are
 * copied out of native ANSI text, enums and floats are passed through as returned, and character
 * flags become Booleans by a non-zero test. Dispose or the finalizer releases the native object,
 * and only while the handle is non-zero.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace DorroRo.Domain
{
	/// <summary>
	/// Bean definition for SearchResultUcdDTO
	/// </summary>
	public class SearchResultUcdDTO : DalverexBean{

        /// <summary>
        /// String getters hand back a native pointer, not a managed string. The properties wrap
        /// each one in Marshal.PtrToStringAnsi and leave the native buffer as it is.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern IntPtr SearchResultUcdDTO_getActivePrinciple(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr SearchResultUcdDTO_getCode13(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr SearchResultUcdDTO_getCompany(Int32 instance);

        /// <summary>
        /// Enum getters return the native integer typed as the enum. Values the enum does not
        /// define are not rejected and reach callers as is.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern DispensationPlace SearchResultUcdDTO_getDispensationPlace(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr SearchResultUcdDTO_getEen(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern GenericType SearchResultUcdDTO_getGenericType(Int32 instance);

        /// <summary>
        /// The GHS price is a separate native read. Nothing here ties it to the Ghs flag, so a
        /// price can be read whatever that flag says.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern float SearchResultUcdDTO_getGhsPrice(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern Int32 SearchResultUcdDTO_getId(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern ListType SearchResultUcdDTO_getList(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern MarketStatus SearchResultUcdDTO_getMarketStatus(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern float SearchResultUcdDTO_getMaxPrice(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern float SearchResultUcdDTO_getMinPrice(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr SearchResultUcdDTO_getName(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern ProductType SearchResultUcdDTO_getProductType(Int32 instance);

        /// <summary>
        /// The retrocession price is read independently of the Retrocession flag, with no check
        /// that the two agree.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern float SearchResultUcdDTO_getRetrocessionPrice(Int32 instance);

        /// <summary>
        /// Flags are returned as a single char, and the properties map any non-zero value to true.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern char SearchResultUcdDTO_isDeliveryRestrictedToHospital(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultUcdDTO_isDrugInSport(Int32 instance);

        /// <summary>
        /// The GHS flag is a separate native call from the GHS price above.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern char SearchResultUcdDTO_isGhs(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultUcdDTO_isInitiallyPrescribedByHospital(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultUcdDTO_isInitiallyPrescribedBySpecialist(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultUcdDTO_isPrescribedByHospital(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultUcdDTO_isPrescribedBySpecialist(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultUcdDTO_isRenewalBySpecialist(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultUcdDTO_isRetrocession(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultUcdDTO_isSpecificMonitoring(Int32 instance);

        /// <summary>
        /// Frees the native UCD object. The finalizer and Dispose both guard it with a non-zero
        /// handle check.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern void SearchResultUcdDTO_release(Int32 list);

        /// <summary>
        /// Created from a raw handle, as SearchResultUcdDTOList.GetInstance does per item. The
        /// handle goes straight to the base bean constructor.
        /// </summary>
        internal SearchResultUcdDTO(Int32 pointer) : base(pointer) { }

        /// <summary>
        /// Frees the native object when the wrapper is collected without Dispose having cleared the
        /// handle.
        /// </summary>
        ~SearchResultUcdDTO ()
        {
            // After Dispose the handle is zero, so this check keeps the finalizer from releasing
            // an object that is already gone.
            if (_pointer != 0) {
                SearchResultUcdDTO_release(_pointer);
            }
        }

        /// <summary>
        /// Releases a non-zero handle, then clears it so the finalizer does nothing. Calling
        /// Dispose twice skips the native release, and reading a property
        /// afterwards passes zero to the native getters.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                SearchResultUcdDTO_release(_pointer);
            }
            _pointer = 0;
        }

        public String ActivePrinciple
        {
            get
            {
                // Each read allocates a fresh managed copy of the native text. A null native
                // pointer becomes a null string.
                return Marshal.PtrToStringAnsi(SearchResultUcdDTO_getActivePrinciple(_pointer));
            }
        }

        public String Code13
        {
            get
            {
                return Marshal.PtrToStringAnsi(SearchResultUcdDTO_getCode13(_pointer));
            }
        }

        public String Company
        {
            get
            {
                return Marshal.PtrToStringAnsi(SearchResultUcdDTO_getCompany(_pointer));
            }
        }

        public DispensationPlace DispensationPlace
        {
            get
            {
                return SearchResultUcdDTO_getDispensationPlace(_pointer);
            }
        }

        public String Een
        {
            get
            {
                return Marshal.PtrToStringAnsi(SearchResultUcdDTO_getEen(_pointer));
            }
        }

        public GenericType GenericType
        {
            get
            {
                return SearchResultUcdDTO_getGenericType(_pointer);
            }
        }

        /// <summary>
        /// Returned exactly as the native float, so any rounding or unit comes from the native
        /// side.
        /// </summary>
        public float GhsPrice
        {
            get
            {
                return SearchResultUcdDTO_getGhsPrice(_pointer);
            }
        }

        public Int32 Id
        {
            get
            {
                return SearchResultUcdDTO_getId(_pointer);
            }
        }

        public ListType List
        {
            get
            {
                return SearchResultUcdDTO_getList(_pointer);
            }
        }

        public MarketStatus MarketStatus
        {
            get
            {
                return SearchResultUcdDTO_getMarketStatus(_pointer);
            }
        }

        public float MaxPrice
        {
            get
            {
                return SearchResultUcdDTO_getMaxPrice(_pointer);
            }
        }

        public float MinPrice
        {
            get
            {
                return SearchResultUcdDTO_getMinPrice(_pointer);
            }
        }

        public String Name
        {
            get
            {
                return Marshal.PtrToStringAnsi(SearchResultUcdDTO_getName(_pointer));
            }
        }

        public ProductType ProductType
        {
            get
            {
                return SearchResultUcdDTO_getProductType(_pointer);
            }
        }

        /// <summary>
        /// Read fresh on each access with no caching, like the other prices.
        /// </summary>
        public float RetrocessionPrice
        {
            get
            {
                return SearchResultUcdDTO_getRetrocessionPrice(_pointer);
            }
        }

        public Boolean DeliveryRestrictedToHospital
        {
            get
            {
                return SearchResultUcdDTO_isDeliveryRestrictedToHospital(_pointer) > '\0';
            }
        }

        public Boolean DrugInSport
        {
            get
            {
                return SearchResultUcdDTO_isDrugInSport(_pointer) > '\0';
            }
        }

        /// <summary>
        /// Reports the native GHS flag. It is read separately from GhsPrice, so the two can be read
        /// in either order.
        /// </summary>
        public Boolean Ghs
        {
            get
            {
                return SearchResultUcdDTO_isGhs(_pointer) > '\0';
            }
        }

        public Boolean InitiallyPrescribedByHospital
        {
            get
            {
                return SearchResultUcdDTO_isInitiallyPrescribedByHospital(_pointer) > '\0';
            }
        }

        public Boolean InitiallyPrescribedBySpecialist
        {
            get
            {
                return SearchResultUcdDTO_isInitiallyPrescribedBySpecialist(_pointer) > '\0';
            }
        }

        public Boolean PrescribedByHospital
        {
            get
            {
                return SearchResultUcdDTO_isPrescribedByHospital(_pointer) > '\0';
            }
        }

        public Boolean PrescribedBySpecialist
        {
            get
            {
                return SearchResultUcdDTO_isPrescribedBySpecialist(_pointer) > '\0';
            }
        }

        public Boolean RenewalBySpecialist
        {
            get
            {
                return SearchResultUcdDTO_isRenewalBySpecialist(_pointer) > '\0';
            }
        }

        /// <summary>
        /// Reports the native retrocession flag, with no link to RetrocessionPrice on this side.
        /// </summary>
        public Boolean Retrocession
        {
            get
            {
                return SearchResultUcdDTO_isRetrocession(_pointer) > '\0';
            }
        }

        public Boolean SpecificMonitoring
        {
            get
            {
                // Uses the same non-zero test as the other flags and makes one native call per
                // read.
                return SearchResultUcdDTO_isSpecificMonitoring(_pointer) > '\0';
            }
        }

	}
}
