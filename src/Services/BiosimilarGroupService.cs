/*
 * Searches native BiosimilarGroup data with the bound API handle, either by group id or by product
 * id. Both native calls return an int handle, and 0 becomes null. Otherwise the id search gives a
 * BiosimilarGroup and the product search gives a BiosimilarGroupProductTypeCouple pairing a group
 * with a ProductBiosimilarType.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    public class BiosimilarGroupService : AbstractDalverexService<BiosimilarGroupService>
    {
    
        private int vapi;

        [DllImport("dorroro.dll")] private static extern int BiosimilarGroupService_searchById(int vapi, int biosimilarGroupId);
        [DllImport("dorroro.dll")] private static extern int BiosimilarGroupService_searchByProductId(int vapi, int productId);
        /// <summary>
        /// Returns a new service bound to the API handle.
        /// </summary>
        internal override BiosimilarGroupService GetInstance(int vapi) {
            return new BiosimilarGroupService { vapi = vapi };
        }
        public BiosimilarGroup SearchById(int biosimilarGroupId) {
            int pointer = BiosimilarGroupService_searchById(vapi, biosimilarGroupId);
            if (pointer != 0) { return new BiosimilarGroup(pointer); }
            return null;
        }
        /// <summary>
        /// The group inside the returned couple can itself be null when native gives it no handle.
        /// </summary>
        public BiosimilarGroupProductTypeCouple SearchByProductId(int productId) {
            int pointer = BiosimilarGroupService_searchByProductId(vapi, productId);
            if (pointer != 0) { return new BiosimilarGroupProductTypeCouple(pointer); }
            return null;
        }

    
    }
}
