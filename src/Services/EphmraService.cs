/*
 * Looks up Ephmra records through native calls bound to one API handle. GetInstance creates a
 * service that carries the handle in vapi. Each public method passes vapi and its argument to one
 * imported function. A zero result is taken as no result and returned as null, and any other value
 * is wrapped as a single Ephmra or as an EphmraList holding that native handle.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    public class EphmraService : AbstractDalverexService<EphmraService>
    {

        /// <summary>
        /// Stays zero until GetInstance sets it, and every native call below receives it as its
        /// first argument.
        /// </summary>
        private int vapi;

        [DllImport("dorroro.dll")]
        private static extern int EphmraService_getChildren(int vapi, int ephmraId);

        [DllImport("dorroro.dll")]
        private static extern int EphmraService_getParent(int vapi, int ephmraId);

        [DllImport("dorroro.dll")]
        private static extern int EphmraService_getRootNode(int vapi);

        /// <summary>
        /// Strings go across as ANSI LPStr, so characters outside the current ANSI code page may
        /// not survive the trip, and a null string is passed as a null pointer.
        /// </summary>
        [DllImport("dorroro.dll")]
        private static extern int EphmraService_searchByCode(int vapi, [MarshalAs(UnmanagedType.LPStr)]string code);

        [DllImport("dorroro.dll")]
        private static extern int EphmraService_searchById(int vapi, int ephmraId);

        [DllImport("dorroro.dll")]
        private static extern int EphmraService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)]string name);

        [DllImport("dorroro.dll")]
        private static extern int EphmraService_searchByPackId(int vapi, int packId);

        [DllImport("dorroro.dll")]
        private static extern int EphmraService_searchByProductId(int vapi, int productId);

        /// <summary>
        /// Returns a new service bound to the handle, so a later call leaves the handle of a service
        /// already handed out unchanged.
        /// </summary>
        internal override EphmraService GetInstance(int vapi)
        {
            return new EphmraService { vapi = vapi };
        }

        /// <summary>
        /// A zero handle from the native call maps to null; any other value becomes a list that
        /// takes ownership of that handle through the base class.
        /// </summary>
        public EphmraList GetChildren(int ephmraId)
        {
            int p = EphmraService_getChildren(vapi, ephmraId);
            return p == 0 ? null : new EphmraList(p);
        }

        /// <summary>
        /// A single record comes back as one handle, wrapped in an Ephmra whose Dispose or
        /// finalizer later releases it; zero gives null.
        /// </summary>
        public Ephmra GetParent(int ephmraId)
        {
            int p = EphmraService_getParent(vapi, ephmraId);
            return p == 0 ? null : new Ephmra(p);
        }

        /// <summary>
        /// Takes no record id, only the bound API handle; a zero result gives null.
        /// </summary>
        public Ephmra GetRootNode()
        {
            int p = EphmraService_getRootNode(vapi);
            return p == 0 ? null : new Ephmra(p);
        }

        /// <summary>
        /// The code is marshalled as ANSI text, and matches come back as a list or as null when the
        /// native call returns zero.
        /// </summary>
        public EphmraList SearchByCode(string code)
        {
            int p = EphmraService_searchByCode(vapi, code);
            return p == 0 ? null : new EphmraList(p);
        }

        /// <summary>
        /// Unlike the search methods that return lists, this one yields at most one record, or null
        /// for a zero handle.
        /// </summary>
        public Ephmra SearchById(int ephmraId)
        {
            int p = EphmraService_searchById(vapi, ephmraId);
            return p == 0? null : new Ephmra(p);
        }

        /// <summary>
        /// The name is marshalled as ANSI text, and matches come back as a list or as null on a
        /// zero handle.
        /// </summary>
        public EphmraList SearchByName(string name)
        {
            int p = EphmraService_searchByName(vapi, name);
            return p == 0 ? null : new EphmraList(p);
        }

        /// <summary>
        /// The pack id is passed through unchanged; a zero result handle gives null rather than an
        /// empty list.
        /// </summary>
        public EphmraList SearchByPackId(int packId)
        {
            int p = EphmraService_searchByPackId(vapi, packId);
            return p == 0 ? null : new EphmraList(p);
        }

        /// <summary>
        /// As with SearchByPackId, a zero handle from the native call means null, so callers must
        /// check for null before iterating.
        /// </summary>
        public EphmraList SearchByProductId(int productId)
        {
            int p = EphmraService_searchByProductId(vapi, productId);
            return p == 0 ? null : new EphmraList(p);
        }
    }
}
