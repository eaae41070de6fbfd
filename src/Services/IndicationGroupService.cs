/*
 * Offers indication group searches backed by the native library. Each public search passes the
 * stored session handle and its arguments to one native function. It returns null if that function
 * yields handle 0 and otherwise wraps the handle in a domain object. The id lookup gives an
 * IndicationGroup, the product-id indexing call an IndicationGroupScoreList, and the rest an
 * IndicationGroupList. Instances come from GetInstance, which fills in the handle; the searches
 * keep no other state.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    public class IndicationGroupService : AbstractDalverexService<IndicationGroupService>
    {
        /// <summary>
        /// Native session handle supplied through GetInstance. It stays 0 on an instance built any
        /// other way and is passed unchanged as the first argument of every native call.
        /// </summary>
        private int vapi;
        /// <summary>
        /// Returns a new service bound to the native session handle; the searches are meant to run
        /// only on a service bound this way.
        /// </summary>
        internal override IndicationGroupService GetInstance(int vapi) {
            return new IndicationGroupService { vapi = vapi };
        }

        #region PostIndexingHealthTerminologyByProductIds
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationGroupService_postIndexingHealthTerminologyByProductIds(Int32 vapi, Int32[] productIds, Int32 nproductIds);
        /// <summary>
        /// Sends a whole set of product ids in one native call and returns a scored list of
        /// indication groups.
        /// </summary>
        public IndicationGroupScoreList PostIndexingHealthTerminologyByProductIds(IEnumerable<Int32> productIds) {
            Int32 ptrResult;
            // The ids are copied into an array because the native side takes a pointer plus a
            // count. An empty sequence passes a count of zero, and a null sequence makes the List
            // constructor throw ArgumentNullException before any native call.
            Int32[] productIdsArray = new List<Int32>(productIds).ToArray();
            // The array length is passed separately so the native function knows how many ids to
            // read; for ids {12, 40, 7} it receives 3.
            ptrResult = IndicationGroupService_postIndexingHealthTerminologyByProductIds(vapi, productIdsArray, productIdsArray.Length );
            return (ptrResult == 0) ? null : new IndicationGroupScoreList(ptrResult);
        }
        #endregion

        #region SearchByCim10Id
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationGroupService_searchByCim10Id(Int32 vapi, Int32 cim10Id);
        public IndicationGroupList SearchByCim10Id(Int32 cim10Id) {
            Int32 ptrResult;
            ptrResult = IndicationGroupService_searchByCim10Id(vapi, cim10Id );
            return (ptrResult == 0) ? null : new IndicationGroupList(ptrResult);
        }
        #endregion

        #region SearchByCispId
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationGroupService_searchByCispId(Int32 vapi, Int32 cispId);
        public IndicationGroupList SearchByCispId(Int32 cispId) {
            Int32 ptrResult;
            ptrResult = IndicationGroupService_searchByCispId(vapi, cispId );
            return (ptrResult == 0) ? null : new IndicationGroupList(ptrResult);
        }
        #endregion

        #region SearchByCommonNameGroupId
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationGroupService_searchByCommonNameGroupId(Int32 vapi, Int32 commonNameGroupId);
        public IndicationGroupList SearchByCommonNameGroupId(Int32 commonNameGroupId) {
            Int32 ptrResult;
            ptrResult = IndicationGroupService_searchByCommonNameGroupId(vapi, commonNameGroupId );
            return (ptrResult == 0) ? null : new IndicationGroupList(ptrResult);
        }
        #endregion

        #region SearchById
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationGroupService_searchById(Int32 vapi, Int32 indicationGroupId);
        /// <summary>
        /// Single-item lookup: unlike the other searches it returns one IndicationGroup, or null
        /// when the native side gives handle 0.
        /// </summary>
        public IndicationGroup SearchById(Int32 indicationGroupId) {
            Int32 ptrResult;
            ptrResult = IndicationGroupService_searchById(vapi, indicationGroupId );
            return (ptrResult == 0) ? null : new IndicationGroup(ptrResult);
        }
        #endregion

        #region SearchByIndicationId
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationGroupService_searchByIndicationId(Int32 vapi, Int32 indicationId);
        public IndicationGroupList SearchByIndicationId(Int32 indicationId) {
            Int32 ptrResult;
            ptrResult = IndicationGroupService_searchByIndicationId(vapi, indicationId );
            return (ptrResult == 0) ? null : new IndicationGroupList(ptrResult);
        }
        #endregion

        #region SearchByName
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationGroupService_searchByName(Int32 vapi, [MarshalAs(UnmanagedType.LPStr)] String name);
        /// <summary>
        /// The name is marshalled as a null-terminated ANSI string in the system code page before
        /// the native call.
        /// </summary>
        public IndicationGroupList SearchByName(String name) {
            Int32 ptrResult;
            ptrResult = IndicationGroupService_searchByName(vapi, name );
            return (ptrResult == 0) ? null : new IndicationGroupList(ptrResult);
        }
        #endregion

        #region SearchByProductId
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationGroupService_searchByProductId(Int32 vapi, Int32 productId);
        public IndicationGroupList SearchByProductId(Int32 productId) {
            Int32 ptrResult;
            ptrResult = IndicationGroupService_searchByProductId(vapi, productId );
            return (ptrResult == 0) ? null : new IndicationGroupList(ptrResult);
        }
        #endregion

        #region SearchBySfmgId
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationGroupService_searchBySfmgId(Int32 vapi, Int32 sfmgId);
        /// <summary>
        /// As with the other id searches, a native result of 0 becomes null rather than an empty
        /// list.
        /// </summary>
        public IndicationGroupList SearchBySfmgId(Int32 sfmgId) {
            Int32 ptrResult;
            ptrResult = IndicationGroupService_searchBySfmgId(vapi, sfmgId );
            return (ptrResult == 0) ? null : new IndicationGroupList(ptrResult);
        }
        #endregion
    }
}
