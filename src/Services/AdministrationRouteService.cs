using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace DorroRo.Services
{
    
    /// <summary>
    /// Route lookups forwarding to the native library through the session handle stored in vapi.
    /// </summary>
    public class AdministrationRouteService: AbstractDalverexService<AdministrationRouteService>
    {
        [DllImport("dorroro.dll")]
        private static extern int AdministrationRouteService_getAllRoutes(int vapi, int pageNumber, int pageSize);        
        [DllImport("dorroro.dll")]
        private static extern int AdministrationRouteService_searchByIds(int vapi, int[] routeIds, int nrouteIds);        
        [DllImport("dorroro.dll")]
        private static extern int AdministrationRouteService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name);        

        private int vapi;
      
        /// <summary>
        /// Returns a new service bound to the handle, so a service already handed out keeps the
        /// handle it was given.
        /// </summary>
        internal override AdministrationRouteService GetInstance(int vapi)
        {
            return new AdministrationRouteService { vapi = vapi };
        }
        
        /// <summary>Returns a paginated list of all the administration routes</summary>
        /// <param name="pageNumber">the page number of the request</param>
        /// <param name="pageSize">the maximum number of items in the resulting page</param>
        /// <returns> a paginated list of all the administration routes</returns>
        public Domain.PagedResultRoute GetAllRoutes(int pageNumber,
                            int pageSize)
        {
            // A zero handle from the native call means no result, and the method returns null
            // instead of a wrapper.
            int pointer = AdministrationRouteService_getAllRoutes(vapi, pageNumber,
                            pageSize);
            if (pointer != 0)
            {
                return new Domain.PagedResultRoute(pointer);
            }
            return null;
        }
        
        /// <summary>Returns a list of administration routes from its ids</summary>
        /// <param name="routeIds">the administration route ids</param>
        /// <returns> a list of administration routes from its ids</returns>
        public Domain.RouteList SearchByIds(IEnumerable<int> routeIds)
        {
            // Copies the sequence into an array because the native call needs contiguous ints and
            // their count; an empty sequence sends length 0, and a null one throws before the
            // native call.
            int[] routeIdsArray = new List<int>(routeIds).ToArray();
            // The array length is passed separately since the native side is not given the managed
            // array length.
            int pointer = AdministrationRouteService_searchByIds(vapi, routeIdsArray,
                            routeIdsArray.Length);
            if (pointer != 0)
            {
                return new Domain.RouteList(pointer);
            }
            return null;
        }
        
        /// <summary>Returns a list of administration routes from its name</summary>
        /// <param name="name">the administration route name</param>
        /// <returns> a list of administration routes from its name</returns>
        public Domain.RouteList SearchByName(String name)
        {
            // The name is marshalled as an ANSI string, so characters outside the current code
            // page may not reach the native side unchanged.
            int pointer = AdministrationRouteService_searchByName(vapi, name);
            // Zero means no result, and null is returned.
            if (pointer != 0)
            {
                return new Domain.RouteList(pointer);
            }
            return null;
        }
    }
}
