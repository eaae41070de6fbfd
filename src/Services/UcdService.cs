using System.Collections.Generic;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    /// <summary>
    /// Service to look for <see cref="Domain.Ucd"/>
    /// </summary>
    public class UcdService: AbstractDalverexService<UcdService>
	{
		/// <summary>
		/// The native API handle set by GetInstance; every native call on this service passes it.
		/// </summary>
		private int vapi;

        [DllImport("dorroro.dll")]
        private extern static int UcdService_getAllUcdFull(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name, UcdApiFilter ucdApiFilter, MarketStatus[] marketStatuses, int nmarketStatuses, Aggregate[] aggregates, int naggregates, int pageNumber, int pageSize);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_getAllUcdFullByIds(int vapi, int[] ucdIds, int nucdIds, Aggregate[] aggregates, int naggregates);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_getAllUcds(int vapi, UcdApiFilter ucdApiFilter, MarketStatus[] marketStatuses, int nmarketStatuses, int pageNumber, int pageSize);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_getUcdsPosologyUnitsAndItemsConcentrationsByUcdIds(int vapi, int[] ucdIds, int nucdIds);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_getUnits(int vapi, int ucdId);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByCode(int vapi, [MarshalAs(UnmanagedType.LPStr)] string code);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByCodes(int vapi, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.LPStr)] string[] codes, int ncodes);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByCommonNameGroupId(int vapi, int commonNameGroupId);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByCompanyId(int vapi, int companyId);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByCompanyIdAndType(int vapi, int companyId, CompanyType type);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchById(int vapi, int ucdId);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByIds(int vapi, int[] ucdIds, int nucdIds);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByIndicationLESCode(int vapi, [MarshalAs(UnmanagedType.LPStr)] string indicationLESCode, int pageNumber, int pageSize);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByIndicatorIds(int vapi, int[] indicators, int nindicators, SetOperatorType operatorType, int pageNumber, int pageSize);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByNameWithPagedResult(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name, MarketStatus[] marketStatuses, int nmarketStatuses, int pageNumber, int pageSize);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByOtherIndicationCode(int vapi, [MarshalAs(UnmanagedType.LPStr)] string otherIndicationCode, int pageNumber, int pageSize);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByPackId(int vapi, int packId);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByProductId(int vapi, int productId);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchByProductRangeIds(int vapi, int[] productRangeIds, int nproductRangeIds);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchNewlyAvailableUcds(int vapi);

        [DllImport("dorroro.dll")]
        private extern static int UcdService_searchUcdIndicatorsByUcdIds(int vapi, int[] ucdIds, int nucdIds);

		
		/// <summary>
		/// Returns a new service bound to the handle, so a later call does not replace the handle of
		/// a service already handed out.
		/// </summary>
		override internal UcdService GetInstance(int vapi)
		{
			return new UcdService { vapi = vapi };
		}

		/// <summary>
		/// Search for the UcdFulls filter by the params, sort alphabetically and sliced using the page parameters.
		/// </summary>
		/// <param name="name">the name searched</param>
		/// <param name="ucdApiFilter">the ucdApiFilter used to search in</param>
		/// <param name="marketStatuses">the marketStatuses used to filter the result</param>
		/// <param name="aggregates">fills the aggregates fields of the result with some given values</param>
		/// <param name="pageNumber">the page number, starting from 0</param>
		/// <param name="pageSize">the results of one page</param>
		/// <returns>a <see cref="Domain.PagedResultUcdFull"/> containing the list of ucdFulls</returns>
		public PagedResultUcdFull GetAllUcdFull(string name, UcdApiFilter ucdApiFilter, IEnumerable<MarketStatus> marketStatuses, IEnumerable<Aggregate> aggregates, int pageNumber, int pageSize)
		{
			// Each sequence is copied to an array because the native call takes a raw array plus
			// an explicit length; a null sequence throws here before any native call.
			var marketStatusArray = new List<MarketStatus>(marketStatuses).ToArray();
			var aggregateArray = new List<Aggregate>(aggregates).ToArray();
			// The name is marshalled as an ANSI C string, so characters outside the current code
			// page may not survive.
			var pointer = UcdService_getAllUcdFull(this.vapi, name, ucdApiFilter, marketStatusArray, marketStatusArray.Length, aggregateArray, aggregateArray.Length, pageNumber, pageSize);
			// A zero handle from the native side means no result, and the method returns null
			// instead of an empty page.
			if (pointer != 0)
			{
				return new PagedResultUcdFull(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the UcdFulls filter by the params
		/// </summary>
		/// <param name="ucdIds">the ucd ids searched</param>
		/// <param name="aggregates">fills the aggregates fields of the result with some given values</param>
		/// <returns>a <see cref="Domain.UcdFullList"/> containing the list of ucdFulls</returns>
		public UcdFullList GetAllUcdFullByIds(IEnumerable<int> ucdIds, IEnumerable<Aggregate> aggregates)
		{
			// Ids are copied into an array so their count can be passed with them; a null sequence
			// throws before the native call.
			var ucdIdArray = new List<int>(ucdIds).ToArray();
			var aggregateArray = new List<Aggregate>(aggregates).ToArray();
			// Zero from the native call gives null, not an empty list.
			var pointer = UcdService_getAllUcdFullByIds(this.vapi, ucdIdArray, ucdIdArray.Length, aggregateArray, aggregateArray.Length);
			if (pointer != 0)
			{
				return new UcdFullList(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucds filter by the params, sort alphabetically and sliced using the page parameters.
		/// </summary>
		/// <param name="ucdApiFilter">the ucdApiFilter used to search in</param>
		/// <param name="marketStatuses">the marketStatuses used to filter the result</param>
		/// <param name="pageNumber">the page number, starting from 0</param>
		/// <param name="pageSize">the results of one page</param>
		/// <returns>a <see cref="Domain.PagedResultUcd"/> containing the list of ucds</returns>
		public PagedResultUcd GetAllUcds(UcdApiFilter ucdApiFilter, IEnumerable<MarketStatus> marketStatuses, int pageNumber, int pageSize)
		{
			// The statuses become an array with its length passed separately, as the native
			// signature needs.
			var array = new List<MarketStatus>(marketStatuses).ToArray();
			var pointer = UcdService_getAllUcds(this.vapi, ucdApiFilter, array, array.Length, pageNumber, pageSize);
			if (pointer != 0)
			{
				return new PagedResultUcd(pointer);
			}
			return null;
		}

		/// <summary>
		/// Get the posology units and items concentrations of the ucds by their ids
		/// </summary>
		/// <param name="ucdIds">the ucd ids searched</param>
		/// <returns>a <see cref="Domain.UcdPosologyUnitsAndItemsConcentrationsList"/> containing the list of ucds</returns>
		public UcdPosologyUnitsAndItemsConcentrationsList GetUcdsPosologyUnitsAndItemsConcentrationsByUcdIds(IEnumerable<int> ucdIds)
		{
			// Each id array goes to the native side with its explicit count.
			var array = new List<int>(ucdIds).ToArray();
			// Unlike the bean list getters, a zero handle here gives null instead of an empty
			// list.
			var pointer = UcdService_getUcdsPosologyUnitsAndItemsConcentrationsByUcdIds(this.vapi, array, array.Length);
			if (pointer != 0)
			{
				return new UcdPosologyUnitsAndItemsConcentrationsList(pointer);
			}
			return null;
		}

		/// <summary>
		/// Get posology units
		/// </summary>
		/// <param name="ucdId">the id of the ucd</param>
		/// <returns>a <see cref="Domain.ConvertibleUnitList"/> containing the list of posology's units</returns>
		public ConvertibleUnitList GetUnits(int ucdId)
		{
			// A zero handle means no units were found and is returned as null.
			var pointer = UcdService_getUnits(this.vapi, ucdId);
			if (pointer != 0)
			{
				return new ConvertibleUnitList(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucd filter by its code
		/// </summary>
		/// <param name="code">the code searched</param>
		/// <returns>a <see cref="Domain.Ucd"/></returns>
		public Ucd SearchByCode(string code)
		{
			// The code is marshalled as an ANSI C string; zero means no match and gives null.
			var pointer = UcdService_searchByCode(this.vapi, code);
			if (pointer != 0)
			{
				return new Ucd(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucds filter by their codes
		/// </summary>
		/// <param name="codes">the codes searched</param>
		/// <returns>a <see cref="Domain.UcdList"/> containing the list of ucds</returns>
		public UcdList SearchByCodes(IEnumerable<string> codes)
		{
			// Each code becomes a separate ANSI C string in a native string array, with the count
			// passed alongside.
			var array = new List<string>(codes).ToArray();
			var pointer = UcdService_searchByCodes(this.vapi, array, array.Length);
			if (pointer != 0)
			{
				return new UcdList(pointer);
			}
			return null;
		}

		/// <summary>
		/// Get the ucds associated to a common name id
		/// </summary>
		/// <param name="commonNameGroupId">the common name id</param>
		/// <returns>a <see cref="Domain.UcdList"/> containing the list of ucds corresponding to the common name id</returns>
		public UcdList SearchByCommonNameGroupId(int commonNameGroupId)
		{
			var pointer = UcdService_searchByCommonNameGroupId(this.vapi, commonNameGroupId);
			if (pointer != 0)
			{
				return new UcdList(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucds associated with specified company id.
		/// </summary>
		/// <param name="companyId">companyId to use as a search criteria</param>
		/// <returns>a <see cref="Domain.UcdList"/> containing the list of ucds</returns>
		public UcdList SearchByCompanyId(int companyId)
		{
			var pointer = UcdService_searchByCompanyId(this.vapi, companyId);
			if (pointer != 0)
			{
				return new UcdList(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucds associated with specified company id and the type
		/// </summary>
		/// <param name="companyId">companyId to use as a search criteria</param>
		/// <param name="type">the type to use as a search criteria</param>
		/// <returns>a <see cref="Domain.UcdList"/> containing the list of ucds</returns>
		public UcdList SearchByCompanyIdAndType(int companyId, CompanyType type)
		{
			// The company type enum is passed by value, so its numbers must match the native
			// definition.
			var pointer = UcdService_searchByCompanyIdAndType(this.vapi, companyId, type);
			if (pointer != 0)
			{
				return new UcdList(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucd filter by their ucdId
		/// </summary>
		/// <param name="ucdId">the ucdId searched</param>
		/// <returns>a <see cref="Domain.Ucd"/></returns>
		public Ucd SearchById(int ucdId)
		{
			var pointer = UcdService_searchById(this.vapi, ucdId);
			if (pointer != 0)
			{
				return new Ucd(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucds filter by their Ids
		/// </summary>
		/// <param name="ucdIds">the ucdIds searched</param>
		/// <returns>a <see cref="Domain.UcdList"/> containing the list of ucds</returns>
		public UcdList SearchByIds(IEnumerable<int> ucdIds)
		{
			var array = new List<int>(ucdIds).ToArray();
			var pointer = UcdService_searchByIds(this.vapi, array, array.Length);
			if (pointer != 0)
			{
				return new UcdList(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucds filter by their indication LES code, sort alphabetically and sliced using the page parameters.
		/// </summary>
		/// <param name="indicationLESCode">the indicationLESCode searched</param>
		/// <param name="pageNumber">the page number, starting from 0</param>
		/// <param name="pageSize">the results of one page</param>
		/// <returns>a <see cref="Domain.PagedResultUcd"/> containing the list of ucds</returns>
		public PagedResultUcd SearchByIndicationLESCode(string indicationLESCode, int pageNumber, int pageSize)
		{
			// The page number starts from 0; zero from the native call gives null instead of an
			// empty page.
			var pointer = UcdService_searchByIndicationLESCode(this.vapi, indicationLESCode, pageNumber, pageSize);
			if (pointer != 0)
			{
				return new PagedResultUcd(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucds filter by their indicator ids.
		/// </summary>
		/// <param name="indicators">the indicators to search within</param>
		/// <param name="operatorType">the operator to use between the indicators</param>
		/// <param name="pageNumber">the page number, starting from 0</param>
		/// <param name="pageSize">the results of one page</param>
		/// <returns>a <see cref="Domain.PagedResultUcd"/> containing the list of Ucds filter by their indicator ids</returns>
		public PagedResultUcd SearchByIndicatorIds(IEnumerable<int> indicators, SetOperatorType operatorType, int pageNumber, int pageSize)
		{
			var array = new List<int>(indicators).ToArray();
			// The operator type sets how the indicator ids are combined, and its enum values must
			// match the native side.
			var pointer = UcdService_searchByIndicatorIds(this.vapi, array, array.Length, operatorType, pageNumber, pageSize);
			if (pointer != 0)
			{
				return new PagedResultUcd(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucds filter by their name
		/// </summary>
		/// <param name="name">the name searched</param>
		/// <returns>a <see cref="Domain.UcdList"/> containing the list of ucds</returns>
		public UcdList SearchByName(string name)
		{
			// Returns a plain list with no paging; SearchByNameWithPagedResult also filters by
			// market status and pages the results.
			var pointer = UcdService_searchByName(this.vapi, name);
			if (pointer != 0)
			{
				return new UcdList(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucds filter by name, filter them by the marketStatuses, sort alphabetically and sliced using the page parameters.
		/// </summary>
		/// <param name="name">the name searched</param>
		/// <param name="marketStatuses">the marketStatuses used to filter the result</param>
		/// <param name="pageNumber">the page number, starting from 0</param>
		/// <param name="pageSize">the results of one page</param>
		/// <returns>a <see cref="Domain.PagedResultUcd"/> containing the list of ucds</returns>
		public PagedResultUcd SearchByNameWithPagedResult(string name, IEnumerable<MarketStatus> marketStatuses, int pageNumber, int pageSize)
		{
			var array = new List<MarketStatus>(marketStatuses).ToArray();
			// The page number starts from 0; an empty market status array is passed with length 0.
			var pointer = UcdService_searchByNameWithPagedResult(this.vapi, name, array, array.Length, pageNumber, pageSize);
			if (pointer != 0)
			{
				return new PagedResultUcd(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucds filter by their other indication code, sort alphabetically and sliced using the page parameters.
		/// </summary>
		/// <param name="otherIndicationCode">the otherIndicationCode searched</param>
		/// <param name="pageNumber">the page number, starting from 0</param>
		/// <param name="pageSize">the results of one page</param>
		/// <returns>a <see cref="Domain.PagedResultUcd"/> containing the list of ucds</returns>
		public PagedResultUcd SearchByOtherIndicationCode(string otherIndicationCode, int pageNumber, int pageSize)
		{
			var pointer = UcdService_searchByOtherIndicationCode(this.vapi, otherIndicationCode, pageNumber, pageSize);
			if (pointer != 0)
			{
				return new PagedResultUcd(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucd related to a pack
		/// </summary>
		/// <param name="packId">the id of the pack</param>
		/// <returns>a <see cref="Domain.Ucd"/></returns>
		public Ucd SearchByPackId(int packId)
		{
			// Returns a single Ucd for a pack, or null when the native side returns zero.
			var pointer = UcdService_searchByPackId(this.vapi, packId);
			if (pointer != 0)
			{
				return new Ucd(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucds filter by their productId
		/// </summary>
		/// <param name="productId">the productId searched</param>
		/// <returns>a <see cref="Domain.UcdList"/> containing the list of ucds</returns>
		public UcdList SearchByProductId(int productId)
		{
			var pointer = UcdService_searchByProductId(this.vapi, productId);
			if (pointer != 0)
			{
				return new UcdList(pointer);
			}
			return null;
		}

		/// <summary>
		/// Search for the Ucds filter by their product range Ids
		/// </summary>
		/// <param name="productRangeIds">the product range ids searched</param>
		/// <returns>a <see cref="Domain.ProductRangeUcdCoupleList"/> containing the list of couples productId ucds</returns>
		public ProductRangeUcdCoupleList SearchByProductRangeIds(IEnumerable<int> productRangeIds)
		{
			var array = new List<int>(productRangeIds).ToArray();
			// The result pairs product ranges with ucds; zero from the native call gives null.
			var pointer = UcdService_searchByProductRangeIds(this.vapi, array, array.Length);
			if (pointer != 0)
			{
				return new ProductRangeUcdCoupleList(pointer);
			}
			return null;
		}

		/// <summary>
		/// Look for the newly available ucds.
		/// </summary>
		/// <returns>a <see cref="Domain.UcdList"/> containing the newly available ucds</returns>
		public UcdList SearchNewlyAvailableUcds()
		{
			// The only search that takes no criteria besides the API handle.
			var pointer = UcdService_searchNewlyAvailableUcds(this.vapi);
			if (pointer != 0)
			{
				return new UcdList(pointer);
			}
			return null;
		}

		/// <summary>
		/// Get the list of indicators, their active substances and their routes of administration from a list of ucd ids.
		/// Only valid route of administration and substances of indicators are returned.
		/// </summary>
		/// <param name="ucdIds">the list of ucd ids</param>
		/// <returns>a <see cref="Domain.UcdIndicatorsList"/> containing the list of indicators by ucd ids</returns>
		public UcdIndicatorsList SearchUcdIndicatorsByUcdIds(IEnumerable<int> ucdIds)
		{
			var array = new List<int>(ucdIds).ToArray();
			// A zero handle gives null rather than an empty list.
			var pointer = UcdService_searchUcdIndicatorsByUcdIds(this.vapi, array, array.Length);
			if (pointer != 0)
			{
				return new UcdIndicatorsList(pointer);
			}
			return null;
		}
	}
}
