/*
 * Looks up Apparatus records through native search functions, each called with the service's API
 * handle. Every search returns an int handle, where 0 means no result and becomes null. Any other
 * value is wrapped as an Apparatus or an ApparatusList, which releases it on Dispose or
 * finalization. Only GetInstance sets the API handle.
 */
using System;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    public class ApparatusService : AbstractDalverexService<ApparatusService>
    {
    
        /// <summary>
        /// Stays 0 in an instance created with the default constructor.
        /// </summary>
        private int vapi;

        [DllImport("dorroro.dll")] private static extern int ApparatusService_searchById(int vapi, int apparatusId);
        [DllImport("dorroro.dll")] private static extern int ApparatusService_searchByProductId(int vapi, int productId);
        [DllImport("dorroro.dll")] private static extern int ApparatusService_searchBySideEffectId(int vapi, int sideEffectId);
        /// <summary>
        /// The name is passed as a null-terminated ANSI string.
        /// </summary>
        [DllImport("dorroro.dll")] private static extern int ApparatusService_searchBySideEffectName(int vapi, [MarshalAs(UnmanagedType.LPStr)] String name);
        /// <summary>
        /// Returns a new service bound to the API handle, so a service already handed out is not
        /// rebound.
        /// </summary>
        internal override ApparatusService GetInstance(int vapi) {
            return new ApparatusService { vapi = vapi };
        }
        public Apparatus SearchById(int apparatusId) {
            int pointer = ApparatusService_searchById(vapi, apparatusId);
            if (pointer != 0) { return new Apparatus(pointer); }
            return null;
        }
        public ApparatusList SearchByProductId(int productId) {
            int pointer = ApparatusService_searchByProductId(vapi, productId);
            if (pointer != 0) { return new ApparatusList(pointer); }
            return null;
        }
        /// <summary>
        /// Unlike the name search, a side effect id yields one Apparatus, not a list.
        /// </summary>
        public Apparatus SearchBySideEffectId(int sideEffectId) {
            int pointer = ApparatusService_searchBySideEffectId(vapi, sideEffectId);
            if (pointer != 0) { return new Apparatus(pointer); }
            return null;
        }
        public ApparatusList SearchBySideEffectName(String name) {
            int pointer = ApparatusService_searchBySideEffectName(vapi, name);
            if (pointer != 0) { return new ApparatusList(pointer); }
            return null;
        }

    
    }
}
