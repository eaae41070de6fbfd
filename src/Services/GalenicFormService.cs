/*
 * Runs galenic form queries in the native library: a paged listing of all forms and searches by a
 * set of ids, by name or by product. Each call passes the stored session handle, and a zero result
 * becomes null while any other handle is wrapped in a new domain object. Id searches first copy
 * the caller's sequence into an array so that native code gets a contiguous buffer plus its
 * length.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
	public class GalenicFormService : AbstractDalverexService<GalenicFormService>
	{
        [DllImport("dorroro.dll")]
        private static extern int GalenicFormService_getAllGalenicForms(int vapi, int pageNumber, int pageSize);

        [DllImport("dorroro.dll")]
        private static extern int GalenicFormService_searchByIds(int vapi, int[] galenicFormIds, int ngalenicFormIds);

        [DllImport("dorroro.dll")]
        private static extern int GalenicFormService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("dorroro.dll")]
        private static extern int GalenicFormService_searchByProductId(int vapi, int productId);


        /// <summary>
        /// Session handle used by every native call. It is set only through GetInstance and is
        /// otherwise 0.
        /// </summary>
        private int vapi;

		/// <summary>
		/// Returns a new service that keeps the native session handle for later calls.
		/// </summary>
		internal override GalenicFormService GetInstance(int vapi)
		{
			return new GalenicFormService { vapi = vapi };
		}

		public PagedResultGalenicForm GetAllGalenicForms(int pageNumber, int pageSize)
		{
			// Page number and page size go to native code unchanged, and the paging result is
			// wrapped as PagedResultGalenicForm.
			int p = GalenicFormService_getAllGalenicForms(vapi, pageNumber, pageSize);
            return (p != 0) ? new PagedResultGalenicForm(p) : null;
		}
		public GalenicFormList SearchByIds(IEnumerable<int> galenicFormIds)
		{
			int p;
            // Copying into an array gives the marshaller a contiguous int buffer. For example, {3,
            // 7} becomes a two-element array and a count of 2, and an empty sequence sends a count
            // of 0. A null sequence throws ArgumentNullException in the List constructor before
            // native code is reached.
            int[] galenicFormIdsArray = new List<int>(galenicFormIds).ToArray();
    		p =GalenicFormService_searchByIds(vapi, galenicFormIdsArray, galenicFormIdsArray.Length);
            return (p != 0) ? new GalenicFormList(p) : null;
		}
		public GalenicFormList SearchByName(string name)
		{
			int p = GalenicFormService_searchByName(vapi, name);
            return (p != 0) ? new GalenicFormList(p) : null;
		}
		public GalenicForm SearchByProductId(int productId)
		{
			int p = GalenicFormService_searchByProductId(vapi, productId);
            // A product maps to a single galenic form here, and a zero handle means none was
            // found, giving null.
            return (p != 0) ? new GalenicForm(p) : null;
		}
	}
}
