/*
 * Offers indication searches backed by the native library. Each public method forwards the stored
 * session handle and its arguments to one native function. It returns null when that function
 * yields handle 0, and otherwise returns a new domain wrapper around the handle. Sequence
 * arguments are first copied to arrays so they can be passed with an explicit element count. Paged
 * searches pass page number and size through unchanged, and GetInstance is where the session
 * handle is set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    public class IndicationService : AbstractDalverexService<IndicationService>
    {
        /// <summary>
        /// Stays 0 unless set by GetInstance; every native call receives it as the first argument.
        /// </summary>
        private int vapi;
        /// <summary>
        /// Returns a new service that keeps the native session handle for later calls.
        /// </summary>
        internal override IndicationService GetInstance(int vapi) {
            return new IndicationService { vapi = vapi };
        }

        #region GetAllIndications
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_getAllIndications(Int32 vapi, Int32 pageNumber, Int32 pageSize);
        /// <summary>
        /// Page number and page size go to the native side as given, with no range check here; the
        /// result wraps the native page in a PagedResultIndication.
        /// </summary>
        public PagedResultIndication GetAllIndications(Int32 pageNumber, Int32 pageSize) {
            Int32 ptrResult;
            ptrResult = IndicationService_getAllIndications(vapi, pageNumber, pageSize );
            return (ptrResult == 0) ? null : new PagedResultIndication(ptrResult);
        }
        #endregion

        #region SearchByCommonNameGroupId
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchByCommonNameGroupId(Int32 vapi, Int32 commonNameGroupId);
        /// <summary>
        /// Returns indications linked to one common name group as a CommonNameGroupIndicationList,
        /// or null for native handle 0.
        /// </summary>
        public CommonNameGroupIndicationList SearchByCommonNameGroupId(Int32 commonNameGroupId) {
            Int32 ptrResult;
            ptrResult = IndicationService_searchByCommonNameGroupId(vapi, commonNameGroupId );
            return (ptrResult == 0) ? null : new CommonNameGroupIndicationList(ptrResult);
        }
        #endregion

        #region SearchByCommonNameGroupIdAndType
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchByCommonNameGroupIdAndType(Int32 vapi, Int32 commonNameGroupId, IndicationType[] types, Int32 ntypes);
        public CommonNameGroupTypedIndication SearchByCommonNameGroupIdAndType(Int32 commonNameGroupId, IEnumerable<IndicationType> types) {
            Int32 ptrResult;
            // The types are copied into an array so their count can be sent alongside. An empty
            // sequence sends a count of 0, and a null one throws ArgumentNullException from the
            // List constructor.
            IndicationType[] typesArray = new List<IndicationType>(types).ToArray();
            // The enum array is marshalled as a block of the enum's underlying values, which the
            // native side reads up to the given count; for two types the count is 2.
            ptrResult = IndicationService_searchByCommonNameGroupIdAndType(vapi, commonNameGroupId, typesArray, typesArray.Length );
            return (ptrResult == 0) ? null : new CommonNameGroupTypedIndication(ptrResult);
        }
        #endregion

        #region SearchById
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchById(Int32 vapi, Int32 indicationId);
        /// <summary>
        /// Single-indication lookup by id; returns null when the native search returns 0.
        /// </summary>
        public Indication SearchById(Int32 indicationId) {
            Int32 ptrResult;
            ptrResult = IndicationService_searchById(vapi, indicationId );
            return (ptrResult == 0) ? null : new Indication(ptrResult);
        }
        #endregion

        #region SearchByIndicationGroupId
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchByIndicationGroupId(Int32 vapi, Int32 indicationGroupId);
        public IndicationList SearchByIndicationGroupId(Int32 indicationGroupId) {
            Int32 ptrResult;
            ptrResult = IndicationService_searchByIndicationGroupId(vapi, indicationGroupId );
            return (ptrResult == 0) ? null : new IndicationList(ptrResult);
        }
        #endregion

        #region SearchByIndicationGroupIdAndType
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchByIndicationGroupIdAndType(Int32 vapi, Int32 indicationGroupId, IndicationType[] types, Int32 ntypes);
        /// <summary>
        /// Same array handling as SearchByCommonNameGroupIdAndType, but the native result is
        /// wrapped as a TypedIndicationList.
        /// </summary>
        public TypedIndicationList SearchByIndicationGroupIdAndType(Int32 indicationGroupId, IEnumerable<IndicationType> types) {
            Int32 ptrResult;
            IndicationType[] typesArray = new List<IndicationType>(types).ToArray();
            ptrResult = IndicationService_searchByIndicationGroupIdAndType(vapi, indicationGroupId, typesArray, typesArray.Length );
            return (ptrResult == 0) ? null : new TypedIndicationList(ptrResult);
        }
        #endregion

        #region SearchByIndicationsGroupId
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchByIndicationsGroupId(Int32 vapi, Int32 indicationsGroupId);
        /// <summary>
        /// Calls a separate native entry point from SearchByIndicationGroupId, though both return
        /// an IndicationList.
        /// </summary>
        public IndicationList SearchByIndicationsGroupId(Int32 indicationsGroupId) {
            Int32 ptrResult;
            ptrResult = IndicationService_searchByIndicationsGroupId(vapi, indicationsGroupId );
            return (ptrResult == 0) ? null : new IndicationList(ptrResult);
        }
        #endregion

        #region SearchByName
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchByName(Int32 vapi, [MarshalAs(UnmanagedType.LPStr)] String name);
        /// <summary>
        /// The name is converted to a null-terminated ANSI string in the system code page before
        /// the call.
        /// </summary>
        public IndicationList SearchByName(String name) {
            Int32 ptrResult;
            ptrResult = IndicationService_searchByName(vapi, name );
            return (ptrResult == 0) ? null : new IndicationList(ptrResult);
        }
        #endregion

        #region SearchByNameAndType
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchByNameAndType(Int32 vapi, [MarshalAs(UnmanagedType.LPStr)] String name, IndicationType[] types, Int32 ntypes);
        /// <summary>
        /// Combines the ANSI name with the type array and its count in one native call, returning a
        /// TypedIndicationList.
        /// </summary>
        public TypedIndicationList SearchByNameAndType(String name, IEnumerable<IndicationType> types) {
            Int32 ptrResult;
            IndicationType[] typesArray = new List<IndicationType>(types).ToArray();
            ptrResult = IndicationService_searchByNameAndType(vapi, name, typesArray, typesArray.Length );
            return (ptrResult == 0) ? null : new TypedIndicationList(ptrResult);
        }
        #endregion

        #region SearchByProductId
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchByProductId(Int32 vapi, Int32 productId);
        /// <summary>
        /// Plain product-id search; SearchByProductIdAndType adds a filter on indication types.
        /// </summary>
        public IndicationList SearchByProductId(Int32 productId) {
            Int32 ptrResult;
            ptrResult = IndicationService_searchByProductId(vapi, productId );
            return (ptrResult == 0) ? null : new IndicationList(ptrResult);
        }
        #endregion

        #region SearchByProductIdAndType
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchByProductIdAndType(Int32 vapi, Int32 productId, IndicationType[] types, Int32 ntypes);
        /// <summary>
        /// Sends the product id with the copied type array and its count, and returns the native
        /// result as a ProductTypedIndication or null for handle 0.
        /// </summary>
        public ProductTypedIndication SearchByProductIdAndType(Int32 productId, IEnumerable<IndicationType> types) {
            Int32 ptrResult;
            IndicationType[] typesArray = new List<IndicationType>(types).ToArray();
            ptrResult = IndicationService_searchByProductIdAndType(vapi, productId, typesArray, typesArray.Length );
            return (ptrResult == 0) ? null : new ProductTypedIndication(ptrResult);
        }
        #endregion

        #region SearchIndicationLESByCodes
        /// <summary>
        /// Each code is marshalled as its own ANSI string pointer, and the native side receives an
        /// array of those pointers; the separate count tells it how many to read.
        /// </summary>
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchIndicationLESByCodes(Int32 vapi, [MarshalAs(UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.LPStr)] String[] codesLES, Int32 ncodesLES, Int32 pageNumber, Int32 pageSize);
        public PagedResultIndicationLes SearchIndicationLESByCodes(IEnumerable<String> codesLES, Int32 pageNumber, Int32 pageSize) {
            Int32 ptrResult;
            // Copying to an array fixes the count. For codes {"A1", "B2"} the native call gets two
            // pointers and a count of 2, followed by the page number and size.
            String[] codesLESArray = new List<String>(codesLES).ToArray();
            ptrResult = IndicationService_searchIndicationLESByCodes(vapi, codesLESArray, codesLESArray.Length,  pageNumber, pageSize );
            return (ptrResult == 0) ? null : new PagedResultIndicationLes(ptrResult);
        }
        #endregion

        #region SearchIndicationLESById
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchIndicationLESById(Int32 vapi, Int32 indicationLESId);
        /// <summary>
        /// Looks up one LES indication by id and returns an IndicationLes, whose Dispose or
        /// finalizer releases the native record.
        /// </summary>
        public IndicationLes SearchIndicationLESById(Int32 indicationLESId) {
            Int32 ptrResult;
            ptrResult = IndicationService_searchIndicationLESById(vapi, indicationLESId );
            return (ptrResult == 0) ? null : new IndicationLes(ptrResult);
        }
        #endregion

        #region SearchOtherIndicationById
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchOtherIndicationById(Int32 vapi, Int32 otherIndicationId);
        /// <summary>
        /// Single lookup wrapped in OtherIndication, or null for native handle 0.
        /// </summary>
        public OtherIndication SearchOtherIndicationById(Int32 otherIndicationId) {
            Int32 ptrResult;
            ptrResult = IndicationService_searchOtherIndicationById(vapi, otherIndicationId );
            return (ptrResult == 0) ? null : new OtherIndication(ptrResult);
        }
        #endregion

        #region SearchOtherIndicationsByCodes
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchOtherIndicationsByCodes(Int32 vapi, [MarshalAs(UnmanagedType.LPArray, ArraySubType = System.Runtime.InteropServices.UnmanagedType.LPStr)] String[] codes, Int32 ncodes, Int32 pageNumber, Int32 pageSize);
        public PagedResultOtherIndication SearchOtherIndicationsByCodes(IEnumerable<String> codes, Int32 pageNumber, Int32 pageSize) {
            Int32 ptrResult;
            String[] codesArray = new List<String>(codes).ToArray();
            // Uses the same string-array marshalling as SearchIndicationLESByCodes, paged by the
            // number and size passed through unchanged.
            ptrResult = IndicationService_searchOtherIndicationsByCodes(vapi, codesArray, codesArray.Length,  pageNumber, pageSize );
            return (ptrResult == 0) ? null : new PagedResultOtherIndication(ptrResult);
        }
        #endregion

        #region SearchRefundIndicationsByPackId
        [DllImport("dorroro.dll")]
        private static extern Int32 IndicationService_searchRefundIndicationsByPackId(Int32 vapi, Int32 packId);
        /// <summary>
        /// Returns the refund indications tied to one pack as a RefundIndicationList, or null when
        /// the native side gives 0.
        /// </summary>
        public RefundIndicationList SearchRefundIndicationsByPackId(Int32 packId) {
            Int32 ptrResult;
            ptrResult = IndicationService_searchRefundIndicationsByPackId(vapi, packId );
            return (ptrResult == 0) ? null : new RefundIndicationList(ptrResult);
        }
        #endregion
    }
}
