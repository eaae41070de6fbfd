/*
 * Looks up Semp nodes through dorroro.dll: the tree root, a node's parent and children, and
 * searches by id, name or product id. Each method sends the stored vapi context and its argument
 * to a native function and gets back an integer handle. A non-zero handle is wrapped in a Semp or
 * SempList, and zero becomes null. Semp results free their handle through Dispose or their
 * finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Services {
    /// <summary>
    /// Service definition for Semp
    /// </summary>
    public class SempService : AbstractDalverexService<SempService> {
        [DllImport("dorroro.dll")]
        private static extern int SempService_getChildren(int vapi, int sempId);

        [DllImport("dorroro.dll")]
        private static extern int SempService_getParent(int vapi, int sempId);

        [DllImport("dorroro.dll")]
        private static extern int SempService_getRootNode(int vapi);

        [DllImport("dorroro.dll")]
        private static extern int SempService_searchById(int vapi, int sempId);

        [DllImport("dorroro.dll")]
        private static extern int SempService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("dorroro.dll")]
        private static extern int SempService_searchByProductId(int vapi, int productId);

        /// <summary>
        /// The native context is passed as the first argument to all six calls below. Only
        /// GetInstance sets it, so a service created with new passes zero.
        /// </summary>
        int vapi;

        /// <summary>
        /// Returns a new service that holds the context, so a service already handed out keeps its
        /// own.
        /// </summary>
        internal override SempService GetInstance(int vapi)
        {
            return new SempService { vapi = vapi };
        }

        public DorroRo.Domain.SempList GetChildren(int sempId)
        {
            int p = SempService_getChildren(vapi, sempId);

            // A zero handle from native code means no result, so callers get null rather than an
            // empty list and must check for it.
            return p != 0 ? new DorroRo.Domain.SempList(p) : null;
        }

        public DorroRo.Domain.Semp GetParent(int sempId)
        {
            int p = SempService_getParent(vapi, sempId);

            // Returns null whenever the native lookup returns zero; otherwise it returns a new
            // Semp that owns the handle.
            return p != 0 ? new DorroRo.Domain.Semp(p) : null;
        }

        public DorroRo.Domain.Semp GetRootNode()
        {
            int p = SempService_getRootNode(vapi);

            return p != 0 ? new DorroRo.Domain.Semp(p) : null;
        }

        public DorroRo.Domain.Semp SearchById(int sempId)
        {
            int p = SempService_searchById(vapi, sempId);

            return p != 0 ? new DorroRo.Domain.Semp(p) : null;
        }

        public DorroRo.Domain.SempList SearchByName(string name)
        {
            // The name is marshaled as a null-terminated ANSI string, and a null name reaches
            // native code as a null pointer.
            int p = SempService_searchByName(vapi, name);

            return p != 0 ? new DorroRo.Domain.SempList(p) : null;
        }

        public DorroRo.Domain.SempList SearchByProductId(int productId)
        {
            int p = SempService_searchByProductId(vapi, productId);

            // As in the other list lookups, a zero handle becomes null rather than an empty
            // SempList.
            return p != 0 ? new DorroRo.Domain.SempList(p) : null;
        }
    }
}
