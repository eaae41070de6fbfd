/*
 * Reads one product search result held in native memory through dorroro.dll. The object keeps only
 * an integer handle, and every property getter passes that handle to its own native function on
 * each read. Nothing is cached, so each read shows whatever the native side returns at that
 * moment. Text comes back as pointers that are copied into managed strings, and flags come back as
 * single characters tested against zero. The native object is freed by Dispose or by the
 * finalizer, whichever first finds a non-zero handle.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;


namespace DorroRo.Domain
{
	/// <summary>
	/// Bean definition for SearchResultProductDTO
	/// </summary>
	public class SearchResultProductDTO : DalverexBean{

        /// <summary>
        /// The text getters return a pointer to native ANSI text rather than a string. The
        /// properties below copy that text with Marshal.PtrToStringAnsi and do not free the native
        /// memory.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern IntPtr SearchResultProductDTO_getActivePrinciple(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr SearchResultProductDTO_getCis(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr SearchResultProductDTO_getCompany(Int32 instance);

        /// <summary>
        /// Enum results are taken straight from the native integer. A value with no matching member
        /// still arrives as an unnamed enum value rather than raising an error.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern DispensationPlace SearchResultProductDTO_getDispensationPlace(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr SearchResultProductDTO_getEen(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern GenericType SearchResultProductDTO_getGenericType(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern Int32 SearchResultProductDTO_getId(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern ListType SearchResultProductDTO_getList(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern MarketStatus SearchResultProductDTO_getMarketStatus(Int32 instance);

        /// <summary>
        /// Prices come back as single-precision floats and are passed through with no rounding or
        /// unit conversion on this side.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern float SearchResultProductDTO_getMaxPrice(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern float SearchResultProductDTO_getMinPrice(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr SearchResultProductDTO_getName(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern ProductType SearchResultProductDTO_getProductType(Int32 instance);

        /// <summary>
        /// Each flag comes back as one char. The Boolean properties treat any value above '\0' as
        /// true, so the native side may use any non-zero code for yes.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern char SearchResultProductDTO_isDeliveryRestrictedToHospital(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultProductDTO_isDrugInSport(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultProductDTO_isInitiallyPrescribedByHospital(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultProductDTO_isInitiallyPrescribedBySpecialist(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultProductDTO_isPrescribedByHospital(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultProductDTO_isPrescribedBySpecialist(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultProductDTO_isRenewalBySpecialist(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern char SearchResultProductDTO_isSpecificMonitoring(Int32 instance);

        /// <summary>
        /// Frees the native product object behind a handle. Both the finalizer and Dispose call it,
        /// and each guards the call with a non-zero check.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern void SearchResultProductDTO_release(Int32 list);

        /// <summary>
        /// Built from a raw handle, as SearchResultProductDTOList.GetInstance does for each list
        /// item. The handle is passed to the base bean constructor.
        /// </summary>
        internal SearchResultProductDTO(Int32 pointer) : base(pointer) { }

        /// <summary>
        /// Acts as a fallback for objects that were never disposed: it frees the native object on
        /// the finalizer thread while the handle is still non-zero.
        /// </summary>
        ~SearchResultProductDTO ()
        {
            // A zero handle means Dispose already released the object or none was attached.
            // Skipping the call avoids releasing the same native object a second time.
            if (_pointer != 0) {
                SearchResultProductDTO_release(_pointer);
            }
        }

        /// <summary>
        /// Dispose releases a non-zero handle and sets it to zero, so a second Dispose skips the
        /// native release, and any property read afterwards passes zero to the
        /// native getter. The finalizer is not suppressed here; it relies on the zeroed handle to
        /// do nothing.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                SearchResultProductDTO_release(_pointer);
            }
            _pointer = 0;
        }

        public String ActivePrinciple
        {
            get
            {
                // PtrToStringAnsi copies the text into a new managed string on every read. It
                // yields null when the native getter returns a null pointer.
                return Marshal.PtrToStringAnsi(SearchResultProductDTO_getActivePrinciple(_pointer));
            }
        }

        public String Cis
        {
            get
            {
                return Marshal.PtrToStringAnsi(SearchResultProductDTO_getCis(_pointer));
            }
        }

        public String Company
        {
            get
            {
                return Marshal.PtrToStringAnsi(SearchResultProductDTO_getCompany(_pointer));
            }
        }

        public DispensationPlace DispensationPlace
        {
            get
            {
                // Returned as the raw enum value with no validation, so callers that switch on it
                // need a default branch for unnamed values.
                return SearchResultProductDTO_getDispensationPlace(_pointer);
            }
        }

        public String Een
        {
            get
            {
                return Marshal.PtrToStringAnsi(SearchResultProductDTO_getEen(_pointer));
            }
        }

        public GenericType GenericType
        {
            get
            {
                return SearchResultProductDTO_getGenericType(_pointer);
            }
        }

        public Int32 Id
        {
            get
            {
                // The id is the plain native integer, read fresh on each access.
                return SearchResultProductDTO_getId(_pointer);
            }
        }

        public ListType List
        {
            get
            {
                return SearchResultProductDTO_getList(_pointer);
            }
        }

        public MarketStatus MarketStatus
        {
            get
            {
                return SearchResultProductDTO_getMarketStatus(_pointer);
            }
        }

        public float MaxPrice
        {
            get
            {
                // MaxPrice and MinPrice each make their own native call, so this class never
                // compares the two or checks their order.
                return SearchResultProductDTO_getMaxPrice(_pointer);
            }
        }

        public float MinPrice
        {
            get
            {
                return SearchResultProductDTO_getMinPrice(_pointer);
            }
        }

        public String Name
        {
            get
            {
                return Marshal.PtrToStringAnsi(SearchResultProductDTO_getName(_pointer));
            }
        }

        public ProductType ProductType
        {
            get
            {
                return SearchResultProductDTO_getProductType(_pointer);
            }
        }

        public Boolean DeliveryRestrictedToHospital
        {
            get
            {
                return SearchResultProductDTO_isDeliveryRestrictedToHospital(_pointer) > '\0';
            }
        }

        public Boolean DrugInSport
        {
            get
            {
                return SearchResultProductDTO_isDrugInSport(_pointer) > '\0';
            }
        }

        public Boolean InitiallyPrescribedByHospital
        {
            get
            {
                return SearchResultProductDTO_isInitiallyPrescribedByHospital(_pointer) > '\0';
            }
        }

        public Boolean InitiallyPrescribedBySpecialist
        {
            get
            {
                return SearchResultProductDTO_isInitiallyPrescribedBySpecialist(_pointer) > '\0';
            }
        }

        public Boolean PrescribedByHospital
        {
            get
            {
                return SearchResultProductDTO_isPrescribedByHospital(_pointer) > '\0';
            }
        }

        public Boolean PrescribedBySpecialist
        {
            get
            {
                return SearchResultProductDTO_isPrescribedBySpecialist(_pointer) > '\0';
            }
        }

        public Boolean RenewalBySpecialist
        {
            get
            {
                return SearchResultProductDTO_isRenewalBySpecialist(_pointer) > '\0';
            }
        }

        public Boolean SpecificMonitoring
        {
            get
            {
                // Like the other flags, this reads the native value anew on each access, so two
                // reads can differ if the native object changes between them.
                return SearchResultProductDTO_isSpecificMonitoring(_pointer) > '\0';
            }
        }

	}
}
