/*
 * Runs generic group searches in the native library by id, by name or by product, passing the
 * stored session handle on each call. A zero result becomes null; any other handle is wrapped in a
 * GenericGroup, a GenericGroupList or a ProductGenericGroupList.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
	public class GenericGroupService : AbstractDalverexService<GenericGroupService>
	{
        [DllImport("dorroro.dll")]
        private static extern int GenericGroupService_searchById(int vapi, int genericGroupId);

        [DllImport("dorroro.dll")]
        private static extern int GenericGroupService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("dorroro.dll")]
        private static extern int GenericGroupService_searchByProductId(int vapi, int productId);


        /// <summary>
        /// Native session handle, set only by GetInstance and otherwise left at 0.
        /// </summary>
        private int vapi;

		/// <summary>
		/// Returns a new service bound to the session handle.
		/// </summary>
		internal override GenericGroupService GetInstance(int vapi)
		{
			return new GenericGroupService { vapi = vapi };
		}

		public GenericGroup SearchById(int genericGroupId)
		{
			int p = GenericGroupService_searchById(vapi, genericGroupId);
            // A zero handle means no group with that id, so null is returned.
            return (p != 0) ? new GenericGroup(p) : null;
		}
		public GenericGroupList SearchByName(string name)
		{
			int p = GenericGroupService_searchByName(vapi, name);
            // The name is sent as an ANSI C string, and the matching groups come back as a list.
            return (p != 0) ? new GenericGroupList(p) : null;
		}
		public ProductGenericGroupList SearchByProductId(int productId)
		{
			int p = GenericGroupService_searchByProductId(vapi, productId);
            // The product search returns product/generic-group entries rather than a
            // GenericGroupList.
            return (p != 0) ? new ProductGenericGroupList(p) : null;
		}
	}
}
