/*
 * Navigates and searches the classification tree by forwarding each query, with the stored API
 * handle, to dorroro.dll. Each method turns the returned handle into a node or node-list wrapper,
 * or into null when the handle is zero. Single results come back as nodes and multi-result queries
 * as lists. Only instances created through GetInstance carry a handle; a plain new instance keeps
 * vapi at zero.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Services
{
    public class DalverexService : AbstractDalverexService<DalverexService>
    {
        /// <summary>
        /// Native API handle set once by GetInstance and passed as the first argument to every
        /// native call here.
        /// </summary>
        private int vapi;

        /// <summary>
        /// Returns a new service bound to the native API handle; every query below passes that
        /// handle.
        /// </summary>
        internal override DalverexService GetInstance(int vapi)
        {
            return new DalverexService { vapi = vapi };
        }

        /// <summary>
        /// Returns the direct children of the given node id as a list, or null when native code
        /// returns no list handle.
        /// </summary>
        public Domain.DalverexList GetChildren(int dalverexId)
        {
            int p;
            p = DalverexService_getChildren(vapi, dalverexId);
            if (p != 0)
            {
                return new Domain.DalverexList(p);
            }
            return null;
        }

        /// <summary>
        /// Returns null when native code reports no parent.
        /// </summary>
        public Domain.Dalverex GetParent(int dalverexId)
        {
            int p;
            p = DalverexService_getParent(vapi, dalverexId);
            if (p != 0)
            {
                return new Domain.Dalverex(p);
            }
            return null;
        }

        /// <summary>
        /// Entry point for walking the tree: pairs with GetChildren and GetParent, which take the
        /// returned node's Id.
        /// </summary>
        public Domain.Dalverex GetRootNode()
        {
            int p;
            p = DalverexService_getRootNode(vapi);
            if (p != 0)
            {
                return new Domain.Dalverex(p);
            }
            return null;
        }

        /// <summary>
        /// Returns null when no node has this id; a returned node must be disposed or finalized to
        /// free its handle.
        /// </summary>
        public Domain.Dalverex SearchById(int dalverexId)
        {
            int p;
            p = DalverexService_searchById(vapi, dalverexId);
            if (p != 0)
            {
                return new Domain.Dalverex(p);
            }
            return null;
        }

        /// <summary>
        /// The name is passed as a null-terminated ANSI string, as declared on the import below.
        /// </summary>
        public Domain.DalverexList SearchByName(string name)
        {
            int p;
            p = DalverexService_searchByName(vapi, name);
            if (p != 0)
            {
                return new Domain.DalverexList(p);
            }
            return null;
        }

        /// <summary>
        /// Returns every node linked to the given product id as a list, or null when native code
        /// returns no list.
        /// </summary>
        public Domain.DalverexList SearchByProductId(int productId)
        {
            int p;
            p = DalverexService_searchByProductId(vapi, productId);
            if (p != 0)
            {
                return new Domain.DalverexList(p);
            }
            return null;
        }

        [DllImport("dorroro.dll")]
        private static extern int DalverexService_getChildren(int vapi, int dalverexId);

        [DllImport("dorroro.dll")]
        private static extern int DalverexService_getParent(int vapi, int dalverexId);

        [DllImport("dorroro.dll")]
        private static extern int DalverexService_getRootNode(int vapi);

        [DllImport("dorroro.dll")]
        private static extern int DalverexService_searchById(int vapi, int dalverexId);

        [DllImport("dorroro.dll")]
        private static extern int DalverexService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("dorroro.dll")]
        private static extern int DalverexService_searchByProductId(int vapi, int productId);
    }
}
