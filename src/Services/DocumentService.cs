/*
 * Exposes document lookups on the native library. Each public method passes the service's vapi
 * handle and one id to a matching dorroro.dll entry point, then wraps the returned handle. The
 * lookups come in families by document kind, each keyed by pack, product or UCD id, plus
 * package-id variants for two kinds and searches by common name group or by document id. A 0
 * result always becomes null; Mono, Vdf and SearchById yield a single Document, and the rest yield
 * a DocumentList. Every call shares the vapi field, which only GetInstance sets.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DorroRo.Services
{
    public class DocumentService : AbstractDalverexService<DocumentService>
    {
        /// <summary>
        /// Native handle passed as the first argument of every entry point; it stays 0 unless
        /// GetInstance assigns it.
        /// </summary>
        private int vapi;

	    /// <summary>
	    /// Like the product and UCD entry points, the pack-id ones take vapi first and return an
	    /// int handle, which the wrappers below turn into null when it is 0.
	    /// </summary>
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getAllDocumentForPackId")]
	    private static extern int DocumentService_getAllDocumentForPackId(int vapi,int packId);
	    /// <summary>
	    /// Return all documents related to a product (only 'SPECIALIST" and 'PATIENT' types)
	    /// </summary>
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getAllDocumentForProductId")]
	    private static extern int DocumentService_getAllDocumentForProductId(int vapi,int productId);
	    /// <summary>
	    /// UCD-keyed form of the all-documents lookup, with the same argument order.
	    /// </summary>
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getAllDocumentForUcdId")]
	    private static extern int DocumentService_getAllDocumentForUcdId(int vapi,int ucdId);
	    /// <summary>
	    /// Bum entry points come in three forms, one per key kind, and their wrappers treat each
	    /// result as a list handle.
	    /// </summary>
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getBumForPackId")]
	    private static extern int DocumentService_getBumForPackId(int vapi,int packId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getBumForProductId")]
	    private static extern int DocumentService_getBumForProductId(int vapi,int productId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getBumForUcdId")]
	    private static extern int DocumentService_getBumForUcdId(int vapi,int ucdId);
	    /// <summary>
	    /// These three take the type filter as an array plus its element count, so the count must
	    /// match the array the wrapper builds.
	    /// </summary>
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getDocumentsByDocumentTypesForPackId")]
	    private static extern int DocumentService_getDocumentsByDocumentTypesForPackId(int vapi,DorroRo.Domain.DocumentType[] documentTypeList,int ndocumentTypeList,int packId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getDocumentsByDocumentTypesForProductId")]
	    private static extern int DocumentService_getDocumentsByDocumentTypesForProductId(int vapi,DorroRo.Domain.DocumentType[] documentTypeList,int ndocumentTypeList,int productId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getDocumentsByDocumentTypesForUcdId")]
	    private static extern int DocumentService_getDocumentsByDocumentTypesForUcdId(int vapi,DorroRo.Domain.DocumentType[] documentTypeList,int ndocumentTypeList,int UcdId);
	    /// <summary>
	    /// Fit entry points, one for each of pack, product and UCD ids.
	    /// </summary>
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getFitForPackId")]
	    private static extern int DocumentService_getFitForPackId(int vapi,int packId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getFitForProductId")]
	    private static extern int DocumentService_getFitForProductId(int vapi,int productId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getFitForUcdId")]
	    private static extern int DocumentService_getFitForUcdId(int vapi,int ucdId);
	    /// <summary>
	    /// Mono by pack id; its wrapper wraps the result as a single Document.
	    /// </summary>
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getMonoForPackId")]
	    private static extern int DocumentService_getMonoForPackId(int vapi,int packId);
		/// <summary>
		/// Separate native entry point from the PackId variant above: it takes a package id, and
		/// the two are not interchangeable.
		/// </summary>
		[DllImport("dorroro.dll", EntryPoint = "DocumentService_getMonoForPackageId")]
		private static extern int DocumentService_getMonoForPackageId(int vapi, int packageId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getMonoForProductId")]
	    private static extern int DocumentService_getMonoForProductId(int vapi,int productId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getMonoForUcdId")]
	    private static extern int DocumentService_getMonoForUcdId(int vapi,int ucdId);
	    /// <summary>
	    /// Pgr and Ptt entry points each take vapi and one id and return a list handle.
	    /// </summary>
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getPgrForPackId")]
	    private static extern int DocumentService_getPgrForPackId(int vapi,int packId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getPgrForProductId")]
	    private static extern int DocumentService_getPgrForProductId(int vapi,int productId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getPgrForUcdId")]
	    private static extern int DocumentService_getPgrForUcdId(int vapi,int ucdId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getPttForPackId")]
	    private static extern int DocumentService_getPttForPackId(int vapi,int packId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getPttForProductId")]
	    private static extern int DocumentService_getPttForProductId(int vapi,int productId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getPttForUcdId")]
	    private static extern int DocumentService_getPttForUcdId(int vapi,int ucdId);
	    /// <summary>
	    /// Vdf by pack id; like Mono, its wrapper wraps the result as one Document.
	    /// </summary>
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getVdfForPackId")]
	    private static extern int DocumentService_getVdfForPackId(int vapi,int packId);
		/// <summary>
		/// Second package-id entry point next to the Mono one; its wrapper also wraps the result as
		/// a single Document.
		/// </summary>
		[DllImport("dorroro.dll", EntryPoint = "DocumentService_getVdfForPackageId")]
		private static extern int DocumentService_getVdfForPackageId(int vapi, int packageId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getVdfForProductId")]
	    private static extern int DocumentService_getVdfForProductId(int vapi,int productId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getVdfForUcdId")]
	    private static extern int DocumentService_getVdfForUcdId(int vapi,int ucdId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getDalverexRcpForPackId")]
	    private static extern int DocumentService_getDalverexRcpForPackId(int vapi,int packId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getDalverexRcpForProductId")]
	    private static extern int DocumentService_getDalverexRcpForProductId(int vapi,int productId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_getDalverexRcpForUcdId")]
	    private static extern int DocumentService_getDalverexRcpForUcdId(int vapi,int ucdId);
	    /// <summary>
	    /// Searches keyed by a common name group id or by a document id; only searchById's result
	    /// is wrapped as a single Document.
	    /// </summary>
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_searchByCommonNameGroupId")]
	    private static extern int DocumentService_searchByCommonNameGroupId(int vapi,int commonNameGroupId);
	    [DllImport("dorroro.dll", EntryPoint="DocumentService_searchById")]
	    private static extern int DocumentService_searchById(int vapi,int documentId);

        /// <summary>
        /// Returns a new service bound to the handle, so later calls through a reference handed out
        /// before keep its own handle.
        /// </summary>
        internal override DocumentService GetInstance(int vapi)
        {
            return new DocumentService { vapi = vapi };
        }

        /// <summary>
        /// Every lookup below takes the same path: call the entry point with vapi and the id, then
        /// wrap a nonzero handle in a new DocumentList, or return null for 0.
        /// </summary>
        public DorroRo.Domain.DocumentList GetAllDocumentForPackId(int packId)
        {
            int ptr = 0;
            // vapi is the handle given to GetInstance, and on an instance where it was never
            // assigned the native call receives 0.
            ptr = DocumentService_getAllDocumentForPackId(vapi,packId);
            // Only a nonzero handle is wrapped, so callers must check for null before using the
            // list.
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        /// <summary>
        /// Return all documents related to a product (only 'SPECIALIST" and 'PATIENT' types)
        /// </summary>
        public DorroRo.Domain.DocumentList GetAllDocumentForProductId(int productId)
        {
            int ptr = 0;
            ptr = DocumentService_getAllDocumentForProductId(vapi,productId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        /// <summary>
        /// UCD-keyed variant with the same flow, sending the id to the getAllDocumentForUcdId entry
        /// point.
        /// </summary>
        public DorroRo.Domain.DocumentList GetAllDocumentForUcdId(int ucdId)
        {
            int ptr = 0;
            ptr = DocumentService_getAllDocumentForUcdId(vapi,ucdId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        /// <summary>
        /// The Bum lookups for pack, product and UCD ids share this flow and differ only in the
        /// entry point they call; each returns a list, not one document.
        /// </summary>
        public DorroRo.Domain.DocumentList GetBumForPackId(int packId)
        {
            int ptr = 0;
            ptr = DocumentService_getBumForPackId(vapi,packId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        public DorroRo.Domain.DocumentList GetBumForProductId(int productId)
        {
            int ptr = 0;
            ptr = DocumentService_getBumForProductId(vapi,productId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        public DorroRo.Domain.DocumentList GetBumForUcdId(int ucdId)
        {
            int ptr = 0;
            ptr = DocumentService_getBumForUcdId(vapi,ucdId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }

        /// <summary>
        /// Turns the type filter into an array and passes its length, so the native side knows how
        /// many types to read.
        /// </summary>
        public DorroRo.Domain.DocumentList GetDocumentsByDocumentTypesForPackId(IEnumerable<DorroRo.Domain.DocumentType> documentTypeList,int packId)
        {
            int ptr = 0;
            // Copying through List<T> runs through any IEnumerable, including a lazy query, once.
            // A null filter makes the List constructor throw ArgumentNullException before any
            // native call, and an empty filter is sent as a zero-length array with count 0. For
            // example, a filter of two types gives a two-element array and a count of 2.
            DorroRo.Domain.DocumentType[] documentTypeList_ = new List<DorroRo.Domain.DocumentType>(documentTypeList).ToArray();
            // The count comes from documentTypeList_.Length, the same array that is sent, so the
            // count and the contents always agree.
            ptr = DocumentService_getDocumentsByDocumentTypesForPackId(vapi,documentTypeList_,documentTypeList_.Length,packId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        /// <summary>
        /// Product-keyed filter lookup; it handles the filter the same way as the pack version
        /// above.
        /// </summary>
        public DorroRo.Domain.DocumentList GetDocumentsByDocumentTypesForProductId(IEnumerable<DorroRo.Domain.DocumentType> documentTypeList,int productId)
        {
            int ptr = 0;
            DorroRo.Domain.DocumentType[] documentTypeList_ = new List<DorroRo.Domain.DocumentType>(documentTypeList).ToArray();
            ptr = DocumentService_getDocumentsByDocumentTypesForProductId(vapi,documentTypeList_,documentTypeList_.Length,productId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        /// <summary>
        /// UCD-keyed filter lookup; the UcdId parameter goes through unchanged as the last native
        /// argument.
        /// </summary>
        public DorroRo.Domain.DocumentList GetDocumentsByDocumentTypesForUcdId(IEnumerable<DorroRo.Domain.DocumentType> documentTypeList,int UcdId)
        {
            int ptr = 0;
            DorroRo.Domain.DocumentType[] documentTypeList_ = new List<DorroRo.Domain.DocumentType>(documentTypeList).ToArray();
            ptr = DocumentService_getDocumentsByDocumentTypesForUcdId(vapi,documentTypeList_,documentTypeList_.Length,UcdId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        /// <summary>
        /// The Fit lookups, in pack, product and UCD forms, return a DocumentList or null.
        /// </summary>
        public DorroRo.Domain.DocumentList GetFitForPackId(int packId)
        {
            int ptr = 0;
            ptr = DocumentService_getFitForPackId(vapi,packId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        public DorroRo.Domain.DocumentList GetFitForProductId(int productId)
        {
            int ptr = 0;
            ptr = DocumentService_getFitForProductId(vapi,productId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        public DorroRo.Domain.DocumentList GetFitForUcdId(int ucdId)
        {
            int ptr = 0;
            ptr = DocumentService_getFitForUcdId(vapi,ucdId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        /// <summary>
        /// Mono lookups return a single Document rather than a list, so the caller gets one wrapper
        /// or null, never a collection.
        /// </summary>
        public DorroRo.Domain.Document GetMonoForPackId(int packId)
        {
            int ptr = 0;
            ptr = DocumentService_getMonoForPackId(vapi,packId);
            // A nonzero handle becomes a new Document on each call, so two calls with the same id
            // give two distinct wrapper objects.
            if (ptr != 0)
                return new DorroRo.Domain.Document(ptr);
            return null;
        }

		/// <summary>
		/// Calls the PackageId entry point rather than the PackId one.
		/// </summary>
		public DorroRo.Domain.Document GetMonoForPackageId(int packageId)
		{
			int ptr = 0;
			ptr = DocumentService_getMonoForPackageId(vapi, packageId);
			if (ptr != 0)
				return new DorroRo.Domain.Document(ptr);
			return null;
		}

		/// <summary>
		/// Product-keyed Mono lookup, which also returns a single Document or null.
		/// </summary>
		public DorroRo.Domain.Document GetMonoForProductId(int productId)
        {
            int ptr = 0;
            ptr = DocumentService_getMonoForProductId(vapi,productId);
            if (ptr != 0)
                return new DorroRo.Domain.Document(ptr);
            return null;
        }
        /// <summary>
        /// UCD-keyed Mono lookup with the same single-Document-or-null result.
        /// </summary>
        public DorroRo.Domain.Document GetMonoForUcdId(int ucdId)
        {
            int ptr = 0;
            ptr = DocumentService_getMonoForUcdId(vapi,ucdId);
            if (ptr != 0)
                return new DorroRo.Domain.Document(ptr);
            return null;
        }
        /// <summary>
        /// The Pgr lookups follow the list-returning flow, with one method per key kind.
        /// </summary>
        public DorroRo.Domain.DocumentList GetPgrForPackId(int packId)
        {
            int ptr = 0;
            ptr = DocumentService_getPgrForPackId(vapi,packId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        public DorroRo.Domain.DocumentList GetPgrForProductId(int productId)
        {
            int ptr = 0;
            ptr = DocumentService_getPgrForProductId(vapi,productId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        public DorroRo.Domain.DocumentList GetPgrForUcdId(int ucdId)
        {
            int ptr = 0;
            ptr = DocumentService_getPgrForUcdId(vapi,ucdId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        /// <summary>
        /// The Ptt lookups likewise return a DocumentList for a nonzero handle and null for 0.
        /// </summary>
        public DorroRo.Domain.DocumentList GetPttForPackId(int packId)
        {
            int ptr = 0;
            ptr = DocumentService_getPttForPackId(vapi,packId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        public DorroRo.Domain.DocumentList GetPttForProductId(int productId)
        {
            int ptr = 0;
            ptr = DocumentService_getPttForProductId(vapi,productId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        public DorroRo.Domain.DocumentList GetPttForUcdId(int ucdId)
        {
            int ptr = 0;
            ptr = DocumentService_getPttForUcdId(vapi,ucdId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        /// <summary>
        /// The Vdf lookups mirror Mono: the result is wrapped as one Document, not a list.
        /// </summary>
        public DorroRo.Domain.Document GetVdfForPackId(int packId)
        {
            int ptr = 0;
            ptr = DocumentService_getVdfForPackId(vapi,packId);
            if (ptr != 0)
                return new DorroRo.Domain.Document(ptr);
            return null;
        }

		/// <summary>
		/// Uses the PackageId entry point, as GetMonoForPackageId does.
		/// </summary>
		public DorroRo.Domain.Document GetVdfForPackageId(int packageId)
		{
			int ptr = 0;
			ptr = DocumentService_getVdfForPackageId(vapi, packageId);
			if (ptr != 0)
				return new DorroRo.Domain.Document(ptr);
			return null;
		}

		public DorroRo.Domain.Document GetVdfForProductId(int productId)
        {
            int ptr = 0;
            ptr = DocumentService_getVdfForProductId(vapi,productId);
            if (ptr != 0)
                return new DorroRo.Domain.Document(ptr);
            return null;
        }
        /// <summary>
        /// UCD-keyed Vdf lookup, which returns one Document or null.
        /// </summary>
        public DorroRo.Domain.Document GetVdfForUcdId(int ucdId)
        {
            int ptr = 0;
            ptr = DocumentService_getVdfForUcdId(vapi,ucdId);
            if (ptr != 0)
                return new DorroRo.Domain.Document(ptr);
            return null;
        }
        /// <summary>
        /// The DalverexRcp family returns a list for each key kind, with the same 0-to-null
        /// mapping.
        /// </summary>
        public DorroRo.Domain.DocumentList GetDalverexRcpForPackId(int packId)
        {
            int ptr = 0;
            ptr = DocumentService_getDalverexRcpForPackId(vapi,packId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        public DorroRo.Domain.DocumentList GetDalverexRcpForProductId(int productId)
        {
            int ptr = 0;
            ptr = DocumentService_getDalverexRcpForProductId(vapi,productId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        public DorroRo.Domain.DocumentList GetDalverexRcpForUcdId(int ucdId)
        {
            int ptr = 0;
            ptr = DocumentService_getDalverexRcpForUcdId(vapi,ucdId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        /// <summary>
        /// Wraps the native handle returned for a common name group as a DocumentList, or returns
        /// null when the call gives 0.
        /// </summary>
        public DorroRo.Domain.DocumentList SearchByCommonNameGroupId(int commonNameGroupId)
        {
            int ptr = 0;
            ptr = DocumentService_searchByCommonNameGroupId(vapi,commonNameGroupId);
            if (ptr != 0)
                return new DorroRo.Domain.DocumentList(ptr);
            return null;
        }
        /// <summary>
        /// Looks up one document by its id; this is the only search here that yields a single
        /// Document.
        /// </summary>
        public DorroRo.Domain.Document SearchById(int documentId)
        {
            int ptr = 0;
            ptr = DocumentService_searchById(vapi,documentId);
            if (ptr != 0)
                return new DorroRo.Domain.Document(ptr);
            return null;
        }
    }
}
