/*
 * Runs native Atc queries with the bound API handle, keyed by ids, text, a product, a common name
 * group or paging values, plus a lookup that takes no key. Each native call returns an int handle,
 * and 0 becomes null, so every result can be null. Nonzero handles are wrapped as an Atc, an
 * AtcList or a PagedResultAtc. Instances get their handle only through GetInstance.
 */
using System;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    public class AtcService : AbstractDalverexService<AtcService>
    {
    
        /// <summary>
        /// Passed first to every native call; only GetInstance assigns it.
        /// </summary>
        private int vapi;

        [DllImport("dorroro.dll")] private static extern int AtcService_findByProductId(int vapi, int productId);
        /// <summary>
        /// pageNumber and pageSize reach native unchecked; managed code enforces no range.
        /// </summary>
        [DllImport("dorroro.dll")] private static extern int AtcService_getAllAtcs(int vapi, int pageNumber, int pageSize);
        [DllImport("dorroro.dll")] private static extern int AtcService_getChildren(int vapi, int atcId);
        [DllImport("dorroro.dll")] private static extern int AtcService_getParent(int vapi, int atcId);
        [DllImport("dorroro.dll")] private static extern int AtcService_getRootNode(int vapi);
        /// <summary>
        /// Code and name strings cross as null-terminated ANSI text.
        /// </summary>
        [DllImport("dorroro.dll")] private static extern int AtcService_searchByCode(int vapi, [MarshalAs(UnmanagedType.LPStr)] String code);
        [DllImport("dorroro.dll")] private static extern int AtcService_searchByCommonNameGroupId(int vapi, int commonNameGroupId);
        [DllImport("dorroro.dll")] private static extern int AtcService_searchById(int vapi, int atcId);
        [DllImport("dorroro.dll")] private static extern int AtcService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] String name);
        [DllImport("dorroro.dll")] private static extern int AtcService_searchByProductId(int vapi, int productId);
        /// <summary>
        /// Returns a new service whose later calls use this API handle.
        /// </summary>
        internal override AtcService GetInstance(int vapi) {
            return new AtcService { vapi = vapi };
        }
        /// <summary>
        /// Calls a different native entry from SearchByProductId with the same arguments; both give
        /// an AtcList or null.
        /// </summary>
        public AtcList FindByProductId(int productId) {
            int pointer = AtcService_findByProductId(vapi, productId);
            if (pointer != 0) { return new AtcList(pointer); }
            return null;
        }
        /// <summary>
        /// The result is one paged object, not a list, and a 0 handle gives null rather than an
        /// empty page.
        /// </summary>
        public PagedResultAtc GetAllAtcs(int pageNumber, int pageSize) {
            int pointer = AtcService_getAllAtcs(vapi, pageNumber, pageSize);
            if (pointer != 0) { return new PagedResultAtc(pointer); }
            return null;
        }
        /// <summary>
        /// The id is passed through unchanged, and whether a lookup with no matches gives an empty
        /// list or null depends on the handle native returns.
        /// </summary>
        public AtcList GetChildren(int atcId) {
            int pointer = AtcService_getChildren(vapi, atcId);
            if (pointer != 0) { return new AtcList(pointer); }
            return null;
        }
        public Atc GetParent(int atcId) {
            int pointer = AtcService_getParent(vapi, atcId);
            if (pointer != 0) { return new Atc(pointer); }
            return null;
        }
        /// <summary>
        /// Takes no key besides the API handle, and 0 from native gives null.
        /// </summary>
        public Atc GetRootNode() {
            int pointer = AtcService_getRootNode(vapi);
            if (pointer != 0) { return new Atc(pointer); }
            return null;
        }
        public AtcList SearchByCode(String code) {
            int pointer = AtcService_searchByCode(vapi, code);
            if (pointer != 0) { return new AtcList(pointer); }
            return null;
        }
        public AtcList SearchByCommonNameGroupId(int commonNameGroupId) {
            int pointer = AtcService_searchByCommonNameGroupId(vapi, commonNameGroupId);
            if (pointer != 0) { return new AtcList(pointer); }
            return null;
        }
        /// <summary>
        /// Returns one Atc, whereas the code and name searches return lists.
        /// </summary>
        public Atc SearchById(int atcId) {
            int pointer = AtcService_searchById(vapi, atcId);
            if (pointer != 0) { return new Atc(pointer); }
            return null;
        }
        public AtcList SearchByName(String name) {
            int pointer = AtcService_searchByName(vapi, name);
            if (pointer != 0) { return new AtcList(pointer); }
            return null;
        }
        public AtcList SearchByProductId(int productId) {
            int pointer = AtcService_searchByProductId(vapi, productId);
            if (pointer != 0) { return new AtcList(pointer); }
            return null;
        }

    
    }
}
