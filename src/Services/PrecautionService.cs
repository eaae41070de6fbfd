using System;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    /// <summary>
    /// <para>Allows to retrieve precautions and contraindications for 
    ///       specified patients
    /// (weight, height, age...), given medications, comorbidities, or any kind 
    ///       of additional medical
    /// data.</para>
    /// <para>Use vapi.<see cref="IDorroRoProvider.PrecautionService">PrecautionService</see>
    /// to obtain an instance.</para>
    /// </summary>
    /// <example>
    /// To obtain all precautions and contraindications relative to a given 
    ///       product, query the
    /// service with its associated identifier :
    /// <code>PrecautionService pService = vapi.PrecautionService;
    /// int productId = 42;
    /// PrecautionList pList = pService.SearchByProductId(productId);
    /// foreach (Precaution pr in pList) {
    ///  Debug.WriteLine(pr);
    /// }</code>
    /// </example>
    public class PrecautionService : AbstractDalverexService<PrecautionService>
    {
        /// <summary>
        /// Every entry point returns a native handle as an int, and zero means no result. Each
        /// public search below turns zero into null rather than wrapping it.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PrecautionService_searchByCommonNameGroupId")]
        static extern int PrecautionService_searchByCommonNameGroupId(int vapi, int commonNameGroupId);

        /// <summary>
        /// The id array is passed with its length, so the native side reads exactly ncim10Ids
        /// elements and needs no terminator.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PrecautionService_searchByCommonNameGroupIdAndCim10Ids")]
        static extern int PrecautionService_searchByCommonNameGroupIdAndCim10Ids(int vapi, int commonNameGroupId, int[] cim10Ids, int ncim10Ids);

        [DllImport("dorroro.dll", EntryPoint = "PrecautionService_searchByCommonNameGroupIdAndCim10IdsWithChildren")]
        static extern int PrecautionService_searchByCommonNameGroupIdAndCim10IdsWithChildren(int vapi, int commonNameGroupId, int[] cim10Ids, int ncim10Ids);

        /// <summary>
        /// dateOfBirth is a pointer to a 64-bit count of seconds since 1970-01-01 UTC. IntPtr.Zero
        /// stands for an unknown birth date.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PrecautionService_searchByCommonNameGroupIdAndEpp")]
        static extern int PrecautionService_searchByCommonNameGroupIdAndEpp(int vapi, int commonNameGroupId, IntPtr dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender);

        /// <summary>
        /// Same patient parameters as the single-group search, but for several common name groups
        /// in one call.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PrecautionService_searchByCommonNameGroupIdsAndEpp")]
        static extern int PrecautionService_searchByCommonNameGroupIdsAndEpp(int vapi, int[] commonNameGroupIds, int ncommonNameGroupIds, IntPtr dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender);

        [DllImport("dorroro.dll", EntryPoint = "PrecautionService_searchById")]
        static extern int PrecautionService_searchById(int vapi, int id);

        [DllImport("dorroro.dll", EntryPoint = "PrecautionService_searchByName")]
        static extern int PrecautionService_searchByName(int vapi,[MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("dorroro.dll", EntryPoint = "PrecautionService_searchByProductId")]
        static extern int PrecautionService_searchByProductId(int vapi, int productId);

        /// <summary>
        /// The product ids are passed as an array plus its count, followed by the same patient
        /// parameters as the common-name-group searches.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PrecautionService_searchByProductIdsAndEpp")]
        static extern int PrecautionService_searchByProductIdsAndEpp(int vapi, int[] productIds, int nproductIds, IntPtr dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender);

        /// <summary>
        /// This is the same call shape as the next import; the name says it also takes in child
        /// CIM10 codes.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PrecautionService_searchPrecautionCim10CoupleAndChildrenByIds")]
        static extern int PrecautionService_searchPrecautionCim10CoupleAndChildrenByIds(int vapi, int[] productIds, int nproductIds, int[] cim10Ids, int ncim10Ids);

        [DllImport("dorroro.dll", EntryPoint = "PrecautionService_searchPrecautionCim10CoupleByIds")]
        static extern int PrecautionService_searchPrecautionCim10CoupleByIds(int vapi, int[] productIds, int nproductIds, int[] cim10Ids, int ncim10Ids);

        [DllImport("dorroro.dll", EntryPoint = "PrecautionService_searchPrecautionEPPCoupleByIds")]
        static extern int PrecautionService_searchPrecautionEPPCoupleByIds(int vapi, int[] productIds, int nproductIds, IntPtr dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender);

        /// <summary>
        /// Native session handle received from GetInstance. It stays zero until GetInstance runs,
        /// and every search passes it through unchanged.
        /// </summary>
        private int vapi;

        /// <summary>
        /// Called by the base service type to bind a service to a session. It returns a new service
        /// rather than this one, so a second call rebinds no service already handed out.
        /// </summary>
        internal override PrecautionService GetInstance(int vapi)
        {
            return new PrecautionService { vapi = vapi };
        }
        
        /// <summary>
        /// <para>Search for precautions and contraindications regarding the
        ///   specified
        /// <see cref="DorroRo.Domain.CommonNameGroup">CommonNameGroup</see>
        /// .</para>
        /// </summary>
        /// <param name="commonNameGroupId">CommonNameGroup identifier</param>
        /// <returns>Precautions and contraindications matching the
        /// specified CommonNameGroup, NULL if nothing found.</returns>
        public CommonNameGroupPrecautionList SearchByCommonNameGroupId(int commonNameGroupId)
        {
            // A zero handle means nothing was found. It is not wrapped, so that callers can test
            // the result for null.
            int pointer = PrecautionService_searchByCommonNameGroupId(vapi, commonNameGroupId);

            if (pointer != 0)
            {
                return new CommonNameGroupPrecautionList(pointer);
            }

            return null;
        }
        
        /// <summary>
        /// <para>Search for the precautions and contraindications that can be
        ///       queried by the
        /// specified common name group id and CIM10 ICD-codes.</para>
        /// </summary>
        /// <param name="commonNameGroupId">The common name group id</param>
        /// <param name="cim10Ids">List of the CIM10 ICD-codes</param>
        /// <returns>Precautions and contraindications matching the 
        ///       specified CommonNameGroup and CIM10
        /// ICD-codes, NULL if nothing found.</returns>
        public CommonNameGroupPrecautionCim10List SearchByCommonNameGroupIdAndCim10Ids(int commonNameGroupId, System.Collections.Generic.IEnumerable<int> cim10Ids)
        {
            int pointer;
            // Copies the sequence into an array, because P/Invoke can only marshal an array. A
            // null sequence throws here, before any native call is made. An empty one is sent as a
            // zero-length array.
            int[] cim10Ids_array = new System.Collections.Generic.List<int>(cim10Ids).ToArray();
            
            pointer = PrecautionService_searchByCommonNameGroupIdAndCim10Ids(vapi, commonNameGroupId, cim10Ids_array, cim10Ids_array.Length);

            if (pointer != 0)
            {
                return new CommonNameGroupPrecautionCim10List(pointer);
            }

            return null;
        }
        
        /// <summary>
        /// <para>Search for the precautions and contraindications that can be
        ///       queried by the
        /// specified common name group id and CIM10 ICD-codes, including
        ///       children for the
        /// CIM10 ICD-codes.</para>
        /// </summary>
        /// <param name="commonNameGroupId">The common name group id</param>
        /// <param name="cim10Ids">List of the CIM10 ICD-codes</param>
        /// <returns>Precautions and contraindications matching the 
        ///       specified CommonNameGroup and CIM10
        /// ICD-codes (with children), NULL if nothing found.</returns>
        public CommonNameGroupPrecautionCim10List SearchByCommonNameGroupIdAndCim10IdsWithChildren(int commonNameGroupId, System.Collections.Generic.IEnumerable<int> cim10Ids)
        {
            int pointer;
            // Same copy as in the search without children: a null sequence throws, and an empty
            // one is sent with length zero.
            int[] cim10Ids_array = new System.Collections.Generic.List<int>(cim10Ids).ToArray();
            
            pointer = PrecautionService_searchByCommonNameGroupIdAndCim10IdsWithChildren(vapi, commonNameGroupId, cim10Ids_array, cim10Ids_array.Length);

            if (pointer != 0)
            {
                return new CommonNameGroupPrecautionCim10List(pointer);
            }

            return null;
        }
        
        /// <summary>
        /// <para>Search for the precautions and contraindications that can be
        ///       queried by the
        /// given common name group id and a patient's information.</para>
        /// </summary>
        /// <param name="commonNameGroupId">The common name group id</param>
        /// <param name="dateOfBirth">Patient's date of birth</param>
        /// <param name="weight">Patient weight (kg)</param>
        /// <param name="breastfeeding">
        ///             <para>Is the patient breast feeding?</para>
        /// 			<ul>
        /// 			<li><code>NO</code> : the patient is not breast feeding</li>
        /// 			<li><code>YES</code> : the patient is breast feeding</li>
        /// 			<li><code>POSSIBLE</code> : it is suspected that the
        ///             patient is breast feeding</li>
        /// 			</ul>
        /// </param>
        /// <param name="weeksOfAmenorrhoea">Patient's number of weeks of
        ///             amenorrhoea</param>
        /// <param name="creatinClearance">Patient's creatin clearance</param>
        /// <param name="gender">Patient's gender</param>
        /// <returns>Precautions and contraindications matching the 
        ///       specified <see cref="DorroRo.Domain.CommonNameGroup">CommonNameGroup</see>
        /// and possibly overridden
        /// by the Patient informations, NULL if nothing found.</returns>
        public unsafe CommonNameGroupPrecautionEppList SearchByCommonNameGroupIdAndEpp(int commonNameGroupId, DateTime? dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender)
        {
            int pointer;
            // Converts the date to whole seconds since the Unix epoch, and drops any fraction.
            // Example: 2000-01-01 00:00 gives 946684800. The subtraction ignores DateTimeKind, so
            // a local time is treated as if it were UTC. A missing date sends a null pointer, not
            // the value 0, so 1970-01-01 itself stays distinct from "unknown".
            long dateOfBirth_timestamp = dateOfBirth.HasValue ? (long)(dateOfBirth.GetValueOrDefault() - DateTime.UnixEpoch).TotalSeconds : 0;
            // Points to the local variable on the stack. This is valid because the native call
            // finishes before the method returns, so the pointer must not be kept by the native
            // side.
            IntPtr dateOfBirth_ptr = dateOfBirth.HasValue ? new IntPtr(&dateOfBirth_timestamp) : IntPtr.Zero;
            
            pointer = PrecautionService_searchByCommonNameGroupIdAndEpp(vapi, commonNameGroupId, dateOfBirth_ptr, weight, breastfeeding, weeksOfAmenorrhoea, creatinClearance, gender);

            if (pointer != 0)
            {
                return new CommonNameGroupPrecautionEppList(pointer);
            }

            return null;
        }

        /// <summary>
        /// <para>Search for the precautions and contraindications that can be
        ///       queried by the
        /// given common name group ids and a patient's information.</para>
        /// </summary>
        /// <param name="commonNameGroupIds">The common name group ids</param>
        /// <param name="dateOfBirth">Patient's date of birth</param>
        /// <param name="weight">Patient weight (kg)</param>
        /// <param name="breastfeeding">
        ///             <para>Is the patient breast feeding?</para>
        /// 			<ul>
        /// 			<li><code>NO</code> : the patient is not breast feeding</li>
        /// 			<li><code>YES</code> : the patient is breast feeding</li>
        /// 			<li><code>POSSIBLE</code> : it is suspected that the
        ///             patient is breast feeding</li>
        /// 			</ul>
        /// </param>
        /// <param name="weeksOfAmenorrhoea">Patient's number of weeks of
        ///             amenorrhoea</param>
        /// <param name="creatinClearance">Patient's creatin clearance</param>
        /// <param name="gender">Patient's gender</param>
        /// <returns>Precautions and contraindications matching the 
        ///       specified <see cref="DorroRo.Domain.CommonNameGroup">CommonNameGroup</see>
        /// and possibly overridden
        /// by the Patient informations, NULL if nothing found.</returns>
        public unsafe CommonNameGroupPrecautionEppList SearchByCommonNameGroupIdsAndEpp(System.Collections.Generic.IEnumerable<int> commonNameGroupIds, DateTime? dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender)
        {
            int pointer;
            // Copying to an array fixes the count that is passed. A null sequence throws before
            // the native call.
            int[] commonNameGroupIds_array = new System.Collections.Generic.List<int>(commonNameGroupIds).ToArray();
            // Same epoch-seconds conversion as in SearchByCommonNameGroupIdAndEpp. A date before
            // 1970 gives a negative value.
            long dateOfBirth_timestamp = dateOfBirth.HasValue ? (long)(dateOfBirth.GetValueOrDefault() - DateTime.UnixEpoch).TotalSeconds : 0;
            // Stack address of the seconds value. It only stays valid for the length of the native
            // call below.
            IntPtr dateOfBirth_ptr = dateOfBirth.HasValue ? new IntPtr(&dateOfBirth_timestamp) : IntPtr.Zero;
            
            pointer = PrecautionService_searchByCommonNameGroupIdsAndEpp(vapi, commonNameGroupIds_array, commonNameGroupIds_array.Length, dateOfBirth_ptr, weight, breastfeeding, weeksOfAmenorrhoea, creatinClearance, gender);

            if (pointer != 0)
            {
                return new CommonNameGroupPrecautionEppList(pointer);
            }

            return null;
        }
        
        /// <summary>
        /// <para>Search for precaution or contraindication having the specified
        /// identifier.</para>
        /// </summary>
        /// <param name="id">Precaution or contraindication identifier</param>
        /// <returns>The precaution matching the specified identifier,
        /// NULL if nothing found.</returns>
        public Precaution SearchById(int id)
        {
            // Zero means there is no precaution with this id.
            int pointer = PrecautionService_searchById(vapi,id);

            if (pointer != 0)
            {
                return new Precaution(pointer);
            }

            return null;
        }
        
        /// <summary>
        /// <para>Search for precautions and contraindications having the
        /// specified label as part of their common name.</para>
        /// </summary>
        /// <param name="name">Searched label</param>
        /// <returns>Precaution and contraindication matching the specified
        /// label, NULL if nothing found</returns>
        public PrecautionList SearchByName(string name)
        {
            // The name is marshalled as an ANSI string, so characters outside the system code page
            // may not survive the conversion.
            int pointer = PrecautionService_searchByName(vapi,name);

            if (pointer != 0)
            {
                return new PrecautionList(pointer);
            }

            return null;
        }
        
        /// <summary>
        /// <para>Search for the precautions and contraindications that can be
        ///       queried by the
        /// specified product id.</para>
        /// </summary>
        /// <param name="productId">The product id</param>
        /// <returns>Precautions and contraindications matching the specified
        /// product, NULL if nothing found.</returns>
        public PrecautionList SearchByProductId(int productId)
        {
            int pointer = PrecautionService_searchByProductId(vapi, productId);

            if (pointer != 0)
            {
                return new PrecautionList(pointer);
            }

            return null;
        }
        
        /// <summary>
        /// <para>Search for the precautions and contraindications that can be
        ///       queried by the
        /// given product ids and a patient's informations.</para>
        /// </summary>
        /// <param name="productIds">The product ids</param>
        /// <param name="dateOfBirth">Patient's date of birth</param>
        /// <param name="weight">Patient weight (kg)</param>
        /// <param name="breastfeeding">
        ///             <para>Is the patient breast feeding?</para>
        /// 			<ul>
        /// 			<li><code>NO</code> : the patient is not breast feeding</li>
        /// 			<li><code>YES</code> : the patient is breast feeding</li>
        /// 			<li><code>POSSIBLE</code> : it is suspected that the
        ///             patient is breast feeding</li>
        /// 			</ul>
        /// </param>
        /// <param name="weeksOfAmenorrhoea">Patient's number of weeks of
        ///             amenorrhoea</param>
        /// <param name="creatinClearance">Patient's creatin clearance</param>
        /// <param name="gender">Patient's gender</param>
        /// <returns>Precautions and contraindications matching the specified
        /// products and possibly overridden by the given patient's informations,
        /// NULL if nothing found.</returns>
        public unsafe ProductPrecautionEppList SearchByProductIdsAndEpp(System.Collections.Generic.IEnumerable<int> productIds, DateTime? dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender)
        {
            int pointer;
            // The product ids are snapshotted into an array. A lazy sequence is enumerated exactly
            // once here.
            int[] productIds_array = new System.Collections.Generic.List<int>(productIds).ToArray();
            // Epoch seconds as above. Example: 1985-06-15 00:00 UTC gives 487641600.
            long dateOfBirth_timestamp = dateOfBirth.HasValue ? (long)(dateOfBirth.GetValueOrDefault() - DateTime.UnixEpoch).TotalSeconds : 0;
            // Passes null when the date of birth is unknown. Otherwise it passes the address of
            // the local, which lives only for this call.
            IntPtr dateOfBirth_ptr = dateOfBirth.HasValue ? new IntPtr(&dateOfBirth_timestamp) : IntPtr.Zero;
            
            pointer = PrecautionService_searchByProductIdsAndEpp(vapi, productIds_array, productIds_array.Length, dateOfBirth_ptr, weight, breastfeeding, weeksOfAmenorrhoea, creatinClearance, gender);

            if (pointer != 0)
            {
                return new ProductPrecautionEppList(pointer);
            }

            return null;
        }
        
        /// <summary>
        /// <para>Search for the precautions and contraindications that can be
        /// overridden by the CIM10 ICD-code as patient demographics.</para>
        /// </summary>
        /// <param name="productIds">List of the products ids</param>
        /// <param name="cim10Ids">List of the CIM10 ICD-codes</param>
        /// <returns>Precautions and contraindications matching the specified
        /// product or commonNameGroup and overridden by the CIM10 ICD-codes,
        /// NULL if nothing found.</returns>
        public PrecautionCim10CoupleList SearchPrecautionCim10CoupleAndChildrenByIds(System.Collections.Generic.IEnumerable<int> productIds, System.Collections.Generic.IEnumerable<int> cim10Ids)
        {
            int pointer;
            // Both sequences are copied before the call, and each is passed with its own length.
            // Either one being null throws.
            int[] productIds_array = new System.Collections.Generic.List<int>(productIds).ToArray();
            int[] cim10Ids_array = new System.Collections.Generic.List<int>(cim10Ids).ToArray();
            
            pointer = PrecautionService_searchPrecautionCim10CoupleAndChildrenByIds(vapi, productIds_array, productIds_array.Length, cim10Ids_array, cim10Ids_array.Length);

            if (pointer != 0)
            {
                return new PrecautionCim10CoupleList(pointer);
            }

            return null;
        }
        
        /// <summary>
        /// <para>Search for the precautions and contraindications that can be
        /// overridden by the CIM10 ICD-code as patient demographics.</para>
        /// </summary>
        /// <param name="productIds">List of the products ids</param>
        /// <param name="cim10Ids">List of the CIM10 ICD-codes</param>
        /// <returns>Precautions and contraindications matching the specified
        /// product or commonNameGroup and overridden by the CIM10 ICD-codes,
        /// NULL if nothing found.</returns>
        public PrecautionCim10CoupleList SearchPrecautionCim10CoupleByIds(System.Collections.Generic.IEnumerable<int> productIds, System.Collections.Generic.IEnumerable<int> cim10Ids)
        {
            int pointer;
            // Same copying as SearchPrecautionCim10CoupleAndChildrenByIds. Only the native entry
            // point differs.
            int[] productIds_array = new System.Collections.Generic.List<int>(productIds).ToArray();
            int[] cim10Ids_array = new System.Collections.Generic.List<int>(cim10Ids).ToArray();
            
            pointer = PrecautionService_searchPrecautionCim10CoupleByIds(vapi, productIds_array, productIds_array.Length, cim10Ids_array, cim10Ids_array.Length);

            if (pointer != 0)
            {
                return new PrecautionCim10CoupleList(pointer);
            }

            return null;
        }
        
        /// <summary>
        /// <para>Search precautions and contraindications that can be queried
        /// by product ids, using the patient's information.</para>
        /// </summary>
        /// <param name="productIds">List of the products ids</param>
        /// <param name="dateOfBirth">Patient's date of birth</param>
        /// <param name="weight">Patient weight (kg)</param>
        /// <param name="breastfeeding">
        ///             <para>Is the patient breast feeding?</para>
        /// 			<ul>
        /// 			<li><code>NO</code> : the patient is not breast feeding</li>
        /// 			<li><code>YES</code> : the patient is breast feeding</li>
        /// 			<li><code>POSSIBLE</code> : it is suspected that the
        ///             patient is breast feeding</li>
        /// 			</ul>
        /// </param>
        /// <param name="weeksOfAmenorrhoea">Patient's number of weeks of
        ///             amenorrhoea</param>
        /// <param name="creatinClearance">Patient's creatin clearance</param>
        /// <param name="gender">Patient's gender</param>
        public unsafe PrecautionEPPCoupleList SearchPrecautionEPPCoupleByIds(System.Collections.Generic.IEnumerable<int> productIds, DateTime? dateOfBirth, int weight, Breastfeeding breastfeeding, int weeksOfAmenorrhoea, int creatinClearance, Gender gender)
        {
            int pointer;
            // Product ids are copied to an array for marshalling. A null sequence throws.
            int[] productIds_array = new System.Collections.Generic.List<int>(productIds).ToArray();
            // Same epoch-seconds conversion and null-pointer handling for a missing date as in the
            // other patient searches.
            long dateOfBirth_timestamp = dateOfBirth.HasValue ? (long)(dateOfBirth.GetValueOrDefault() - DateTime.UnixEpoch).TotalSeconds : 0;
            IntPtr dateOfBirth_ptr = dateOfBirth.HasValue ? new IntPtr(&dateOfBirth_timestamp) : IntPtr.Zero;
            
            pointer = PrecautionService_searchPrecautionEPPCoupleByIds(vapi, productIds_array, productIds_array.Length, dateOfBirth_ptr, weight, breastfeeding, weeksOfAmenorrhoea, creatinClearance, gender);

            if (pointer != 0)
            {
                return new PrecautionEPPCoupleList(pointer);
            }

            return null;
        }
        
        /// <summary>
        /// The constructor does nothing. Only a service returned by GetInstance holds the session
        /// handle and can be used.
        /// </summary>
        public PrecautionService()
        {
        }
    }

}
