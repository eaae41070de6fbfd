using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
	/// <summary>
	/// Service that turns native search results into managed lists; every search returns null when
	/// the native call yields a zero handle, so callers must check for null rather than for an
	/// empty list.
	/// </summary>
	public class ContraIndicationService : AbstractDalverexService<ContraIndicationService>
	{

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchByCim10Id(int vapi, int cim10Id);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchByCommonNameGroupId(int vapi, int commonNameGroupId);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchByCommonNameGroupIdAndCim10Ids(int vapi, int commonNameGroupId, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3), In] int[] cim10Ids, int ncim10Ids);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchByCommonNameGroupIdAndCim10IdsWithChildren(int vapi, int commonNameGroupId, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=3), In] int[] cim10Ids, int ncim10Ids);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchByCommonNameGroupIdAndEpp(int vapi, int commonNameGroupId, IntPtr dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchByCommonNameGroupIdsAndEpp(int vapi, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2), In] int[] commonNameGroupIds, int ncommonNameGroupIds, IntPtr dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchById(int vapi, int contraIndicationId);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr), In] string name);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchByProductId(int vapi, int productId);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchByProductsIdsAndEpp(int vapi, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2), In] int[] productIds, int nproductIds, IntPtr dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchBySfmgId(int vapi, int sfmgId);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchContraIndicationCim10CoupleAndChildrenByIds(int vapi, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2), In] int[] productIds, int nproductIds, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=4), In] int[] cim10Ids, int ncim10Ids);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchContraIndicationCim10CoupleByIds(int vapi, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2), In] int[] productIds, int nproductIds, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=4), In] int[] cim10Ids, int ncim10Ids);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchContraIndicationEPPCoupleByIds(int vapi, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2), In] int[] productIds, int nproductIds, IntPtr dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender);
		

		[DllImport("dorroro.dll")]
		private extern static int ContraIndicationService_searchContraIndicationProductCoupleById(int vapi, int productId);
		
		/// <summary>
		/// Native handle of the library instance; it is zero until GetInstance sets it, so searches
		/// run before that pass zero to the native side.
		/// </summary>
		private int vapi;
		
		/// <summary>
		/// Returns a new service bound to the handle, so each holder keeps the handle its service
		/// was given.
		/// </summary>
		internal override ContraIndicationService GetInstance(int vapi)
		{
			return new ContraIndicationService { vapi = vapi };
		}
        /// <summary>
        /// Return all the contra-indications that match a cim10 id exactly.
        /// </summary>
        /// <param name="cim10Id">The cim10 id.</param>
        /// <returns>List of contra-indications.</returns>
		public ContraIndicationList SearchByCim10Id(int cim10Id)
		{
            int ptr;
                    
            // A zero result means no list was produced; any other value is a native list handle
            // that the returned wrapper takes over.
            ptr = ContraIndicationService_searchByCim10Id(vapi, cim10Id);
            if (ptr != 0)
            {
                return new ContraIndicationList(ptr);
            }
            return null;
		}
        /// <summary>
        /// Return all the contra-indications that match a common name group id exactly.
        /// </summary>
        /// <param name="commonNameGroupId">The common name group id.</param>
        /// <returns>List of contra-indications.</returns>
		public CommonNameGroupContraIndicationList SearchByCommonNameGroupId(int commonNameGroupId)
		{
            int ptr;
                    
            ptr = ContraIndicationService_searchByCommonNameGroupId(vapi, commonNameGroupId);
            if (ptr != 0)
            {
                return new CommonNameGroupContraIndicationList(ptr);
            }
            return null;
		}
        /// <summary>
        /// Return all the contra-indications from a common name group matching multple cim 10 exactly.
        /// </summary>
        /// <param name="commonNameGroupId">The common name group id.</param>
        /// <param name="cim10Ids">The list of cim10 ids.</param>
        /// <returns>List of contra-indications.</returns>
		public CommonNameGroupContraIndicationCim10List SearchByCommonNameGroupIdAndCim10Ids(int commonNameGroupId, IEnumerable<int> cim10Ids)
		{
            int ptr;
            // The enumerable is copied into an array so its length can be passed as the count the
            // marshaller reads through SizeParamIndex; a null sequence throws here, before the
            // native call.
            int[] cim10Ids_array = new System.Collections.Generic.List<int>(cim10Ids).ToArray();
                    
            // The array and its length must stay in step, because the native side reads exactly
            // ncim10Ids elements.
            ptr = ContraIndicationService_searchByCommonNameGroupIdAndCim10Ids(vapi, commonNameGroupId, cim10Ids_array, cim10Ids_array.Length);
            if (ptr != 0)
            {
                return new CommonNameGroupContraIndicationCim10List(ptr);
            }
            return null;
		}
        /// <summary>
        /// Return all the contra-indications from a common name group matching multpe cim 10 or their children in the cim 10 tree.
        /// </summary>
        /// <param name="commonNameGroupId">The common name group id.</param>
        /// <param name="cim10Ids">The list of cim10 ids.</param>
        /// <returns>List of contra-indications.</returns>
		public CommonNameGroupContraIndicationCim10List SearchByCommonNameGroupIdAndCim10IdsWithChildren(int commonNameGroupId, IEnumerable<int> cim10Ids)
		{
            int ptr;
            // Same copy as the exact search, so the native side gets a contiguous array and a
            // matching count.
            int[] cim10Ids_array = new System.Collections.Generic.List<int>(cim10Ids).ToArray();
                    
            ptr = ContraIndicationService_searchByCommonNameGroupIdAndCim10IdsWithChildren(vapi, commonNameGroupId, cim10Ids_array, cim10Ids_array.Length);
            if (ptr != 0)
            {
                return new CommonNameGroupContraIndicationCim10List(ptr);
            }
            return null;
		}
        /// <summary>
        /// Searches by common name group identifier and epp.
        /// </summary>
        /// <returns>The by common name group identifier and epp.</returns>
        /// <param name="commonNameGroupId">Common name group identifier.</param>
        /// <param name="dateOfBirth">Date of birth.</param>
        /// <param name="weight">Weight in grams.</param>
        /// <param name="breastfeeding">Breastfeeding.</param>
        /// <param name="weeksOfAmenorrhoea">Weeks of amenorrhoea.</param>
        /// <param name="creatinClearance">Creatin clearance in ml/min.</param>
        /// <param name="gender">Gender.</param>
		public unsafe CommonNameGroupContraIndicationEppList SearchByCommonNameGroupIdAndEpp(int commonNameGroupId, DateTime? dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender)
		{
            int ptr;
            // Date of birth is sent as whole seconds since 1970-01-01 UTC, with fractions cut off;
            // for example 1970-01-02 00:00 gives 86400. The subtraction ignores the Kind of the
            // value passed in, so a local time is treated as if it were UTC.
            long dateOfBirth_timestamp = dateOfBirth.HasValue ? (long)((DateTime)dateOfBirth - DateTime.UnixEpoch).TotalSeconds : 0;
            // A null date becomes a null pointer rather than zero seconds, so the native side can
            // tell "unknown" apart from the 1970 epoch itself.
            IntPtr dateOfBirth_ptr = dateOfBirth.HasValue ? (IntPtr)(&dateOfBirth_timestamp) : IntPtr.Zero;
                    
            // The pointer targets a local on this stack frame, so it is valid only for the length
            // of this call and the native side must not keep it.
            ptr = ContraIndicationService_searchByCommonNameGroupIdAndEpp(vapi, commonNameGroupId, dateOfBirth_ptr, weight, breastfeeding, weeksOfAmenorrhoea, creatinClearance, gender);
            if (ptr != 0)
            {
                return new CommonNameGroupContraIndicationEppList(ptr);
            }
            return null;
		}
        /// <summary>
        /// Searches by common name group identifier and epp.
        /// </summary>
        /// <returns>The by common name group identifier and epp.</returns>
        /// <param name="commonNameGroupIds">Common name group identifiers.</param>
        /// <param name="dateOfBirth">Date of birth.</param>
        /// <param name="weight">Weight in grams.</param>
        /// <param name="breastfeeding">Breastfeeding.</param>
        /// <param name="weeksOfAmenorrhoea">Weeks of amenorrhoea.</param>
        /// <param name="creatinClearance">Creatin clearance in ml/min.</param>
        /// <param name="gender">Gender.</param>
		public unsafe CommonNameGroupContraIndicationEppList SearchByCommonNameGroupIdsAndEpp(IEnumerable<int> commonNameGroupIds, DateTime? dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender)
		{
            int ptr;
            // Copied into an array so the count passed at SizeParamIndex 2 matches the data
            // exactly.
            int[] commonNameGroupIds_array = new System.Collections.Generic.List<int>(commonNameGroupIds).ToArray();
            // Same conversion as the single-group search: whole seconds since the UTC epoch, and a
            // null pointer when no date is given.
            long dateOfBirth_timestamp = dateOfBirth.HasValue ? (long)((DateTime)dateOfBirth - DateTime.UnixEpoch).TotalSeconds : 0;
            IntPtr dateOfBirth_ptr = dateOfBirth.HasValue ? (IntPtr)(&dateOfBirth_timestamp) : IntPtr.Zero;
                    
            // The stack pointer is valid only for the duration of this native call.
            ptr = ContraIndicationService_searchByCommonNameGroupIdsAndEpp(vapi, commonNameGroupIds_array, commonNameGroupIds_array.Length, dateOfBirth_ptr, weight, breastfeeding, weeksOfAmenorrhoea, creatinClearance, gender);
            if (ptr != 0)
            {
                return new CommonNameGroupContraIndicationEppList(ptr);
            }
            return null;
		}
        /// <summary>
        /// Searches the contra-indication by Id.
        /// </summary>
        /// <returns>The contra-indication.</returns>
        /// <param name="contraIndicationId">Contra-indication identifier.</param>
		public ContraIndication SearchById(int contraIndicationId)
		{
            int ptr;
                    
            ptr = ContraIndicationService_searchById(vapi, contraIndicationId);
            if (ptr != 0)
            {
                return new ContraIndication(ptr);
            }
            return null;
		}
        /// <summary>
        /// Return all the contra-indications that match a name.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <returns>List of contra-indications.</returns>
		public ContraIndicationList SearchByName(string name)
		{
            int ptr;
                    
            // The name is marshalled as an ANSI string, so characters outside the current code
            // page may not reach the native side unchanged.
            ptr = ContraIndicationService_searchByName(vapi, name);
            if (ptr != 0)
            {
                return new ContraIndicationList(ptr);
            }
            return null;
		}
        /// <summary>
        /// Return all the contra-indications that match a product exactly.
        /// </summary>
        /// <param name="productId">The product id.</param>
        /// <returns>List of contra-indications.</returns>
		public ContraIndicationProductCoupleList SearchByProductId(int productId)
		{
            int ptr;
                    
            // The product search returns product couples, not a plain contra-indication list.
            ptr = ContraIndicationService_searchByProductId(vapi, productId);
            if (ptr != 0)
            {
                return new ContraIndicationProductCoupleList(ptr);
            }
            return null;
		}
        /// <summary>
        /// Return all the contra-indications that match a list of products, Epp.
        /// </summary>
        /// <param name="productIds">The product ids.</param>
        /// <param name="dateOfBirth">Date of birth.</param>
        /// <param name="weight">Weight in grams.</param>
        /// <param name="breastfeeding">Breastfeeding.</param>
        /// <param name="weeksOfAmenorrhoea">Weeks of amenorrhoea.</param>
        /// <param name="creatinClearance">Creatin clearance in ml/min.</param>
        /// <param name="gender">Gender.</param>
        /// <returns>List of contra-indications.</returns>
		public unsafe ProductContraIndicationEppList SearchByProductsIdsAndEpp(IEnumerable<int> productIds, DateTime? dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender)
		{
            int ptr;
            int[] productIds_array = new System.Collections.Generic.List<int>(productIds).ToArray();
            // Date of birth is handled as in the other profile searches, and a null value is sent
            // as a null pointer.
            long dateOfBirth_timestamp = dateOfBirth.HasValue ? (long)((DateTime)dateOfBirth - DateTime.UnixEpoch).TotalSeconds : 0;
            IntPtr dateOfBirth_ptr = dateOfBirth.HasValue ? (IntPtr)(&dateOfBirth_timestamp) : IntPtr.Zero;
                    
            ptr = ContraIndicationService_searchByProductsIdsAndEpp(vapi, productIds_array, productIds_array.Length, dateOfBirth_ptr, weight, breastfeeding, weeksOfAmenorrhoea, creatinClearance, gender);
            if (ptr != 0)
            {
                return new ProductContraIndicationEppList(ptr);
            }
            return null;
		}
        /// <summary>
        /// Return all the contra-indications that match a sfmg id.
        /// </summary>
        /// <param name="sfmgId">The sfmg id.</param>
        /// <returns>List of contra-indications.</returns>
		public ContraIndicationList SearchBySfmgId(int sfmgId)
		{
            int ptr;
                    
            ptr = ContraIndicationService_searchBySfmgId(vapi, sfmgId);
            if (ptr != 0)
            {
                return new ContraIndicationList(ptr);
            }
            return null;
		}
        /// <summary>
        /// Return all the contra-indications that match the product ids passed in parameter, and the cim 10 ids or their children in the cim 10 tree.
        /// </summary>
        /// <param name="productIds">The product ids.</param>
        /// <param name="cim10Ids">The cim 10 ids.</param>
        /// <returns>List of contra-indication couples.</returns>
		public ContraIndicationCim10CoupleList SearchContraIndicationCim10CoupleAndChildrenByIds(IEnumerable<int> productIds, IEnumerable<int> cim10Ids)
		{
            int ptr;
            // Both id sets are copied into their own arrays, each with its own count read at
            // SizeParamIndex 2 and 4.
            int[] productIds_array = new System.Collections.Generic.List<int>(productIds).ToArray();
            int[] cim10Ids_array = new System.Collections.Generic.List<int>(cim10Ids).ToArray();
                    
            ptr = ContraIndicationService_searchContraIndicationCim10CoupleAndChildrenByIds(vapi, productIds_array, productIds_array.Length, cim10Ids_array, cim10Ids_array.Length);
            if (ptr != 0)
            {
                return new ContraIndicationCim10CoupleList(ptr);
            }
            return null;
		}
        /// <summary>
        /// Return all the contra-indications that match the product ids passed in parameter, and the cim 10 ids.
        /// </summary>
        /// <param name="productIds">The product ids.</param>
        /// <param name="cim10Ids">The cim 10 ids.</param>
        /// <returns>List of contra-indication couples.</returns>
		public ContraIndicationCim10CoupleList SearchContraIndicationCim10CoupleByIds(IEnumerable<int> productIds, IEnumerable<int> cim10Ids)
		{
            int ptr;
            // The arrays are built as in the children search; only the native entry point differs.
            int[] productIds_array = new System.Collections.Generic.List<int>(productIds).ToArray();
            int[] cim10Ids_array = new System.Collections.Generic.List<int>(cim10Ids).ToArray();
                    
            ptr = ContraIndicationService_searchContraIndicationCim10CoupleByIds(vapi, productIds_array, productIds_array.Length, cim10Ids_array, cim10Ids_array.Length);
            if (ptr != 0)
            {
                return new ContraIndicationCim10CoupleList(ptr);
            }
            return null;
		}
        /// <summary>
        /// Return all the contra-indications that match the product ids passed in parameter.
        /// </summary>
        /// <param name="productIds">The product ids.</param>
        /// <param name="dateOfBirth">Date of birth.</param>
        /// <param name="weight">Weight in grams.</param>
        /// <param name="breastfeeding">Breastfeeding.</param>
        /// <param name="weeksOfAmenorrhoea">Weeks of amenorrhoea.</param>
        /// <param name="creatinClearance">Creatin clearance in ml/min.</param>
        /// <param name="gender">Gender.</param>
        /// <returns>List of contra-indication couples.</returns>
		public unsafe ContraIndicationEPPCoupleList SearchContraIndicationEPPCoupleByIds(IEnumerable<int> productIds, DateTime? dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender)
		{
            int ptr;
            int[] productIds_array = new System.Collections.Generic.List<int>(productIds).ToArray();
            // Epoch-seconds conversion, with a null pointer when no date is given; the pointer
            // lives only as long as this call.
            long dateOfBirth_timestamp = dateOfBirth.HasValue ? (long)((DateTime)dateOfBirth - DateTime.UnixEpoch).TotalSeconds : 0;
            IntPtr dateOfBirth_ptr = dateOfBirth.HasValue ? (IntPtr)(&dateOfBirth_timestamp) : IntPtr.Zero;
                    
            ptr = ContraIndicationService_searchContraIndicationEPPCoupleByIds(vapi, productIds_array, productIds_array.Length, dateOfBirth_ptr, weight, breastfeeding, weeksOfAmenorrhoea, creatinClearance, gender);
            if (ptr != 0)
            {
                return new ContraIndicationEPPCoupleList(ptr);
            }
            return null;
		}
        /// <summary>
        /// Return all the inn contra-indication filtered on a given product.
        /// </summary>
        /// <param name="productId">Product identifier.</param>
        /// <returns>List of contra-indication product couples.</returns>
		public ContraIndicationProductCoupleList SearchContraIndicationProductCoupleById(int productId)
		{
            int ptr;
                    
            ptr = ContraIndicationService_searchContraIndicationProductCoupleById(vapi, productId);
            if (ptr != 0)
            {
                return new ContraIndicationProductCoupleList(ptr);
            }
            return null;
		}
	}
}
