/*
 * Navigates and searches saumon nodes through dorroro.dll: it fetches children, a parent or the
 * root, and looks nodes up by id, name or product id. Each call passes the vapi handle stored by
 * GetInstance. A non-zero result handle is wrapped in a Saumon or SaumonList that owns its
 * release, and a zero result becomes null. The service holds no state beyond that handle.
 */
using DorroRo.Domain;
using System.Runtime.InteropServices;

namespace DorroRo.Services
{
    public class SaumonService : AbstractDalverexService<SaumonService>
    {
        /// <summary>
        /// Native handle given to GetInstance, which every native call below receives as its first
        /// argument.
        /// </summary>
        private int vapi;

        [DllImport("dorroro.dll")]
        private static extern int SaumonService_getChildren(int vapi, int saumonId);

        [DllImport("dorroro.dll")]
        private static extern int SaumonService_getParent(int vapi, int saumonId);

        [DllImport("dorroro.dll")]
        private static extern int SaumonService_getRootNode(int vapi);

        [DllImport("dorroro.dll")]
        private static extern int SaumonService_searchById(int vapi, int saumonId);

        [DllImport("dorroro.dll")]
        private static extern int SaumonService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("dorroro.dll")]
        private static extern int SaumonService_searchByProductId(int vapi, int productId);

        /// <summary>
        /// Returns a new service that holds the native handle used by every later call.
        /// </summary>
        internal override SaumonService GetInstance(int vapi)
        {
            return new SaumonService { vapi = vapi };
        }

        public SaumonList GetChildren(int saumonId)
        {
            // A zero result yields null rather than an empty list, so callers must check for null.
            int pointer = SaumonService_getChildren(this.vapi, saumonId);
            if (pointer != 0)
            {
                return new SaumonList(pointer);
            }
            else return null;
        }

        public Saumon GetParent(int saumonId)
        {
            // Returns null when the library gives 0, and otherwise a new Saumon that owns the
            // returned handle.
            int pointer = SaumonService_getParent(this.vapi, saumonId);
            if (pointer != 0)
            {
                return new Saumon(pointer);
            }
            else return null;
        }

        public Saumon GetRootNode()
        {
            int pointer = SaumonService_getRootNode(this.vapi);
            if (pointer != 0)
            {
                return new Saumon(pointer);
            }
            else return null;
        }

        public Saumon SearchById(int saumonId)
        {
            int pointer = SaumonService_searchById(vapi, saumonId);
            if (pointer != 0)
            {
                return new Saumon(pointer);
            }
            else return null;
        }

        public SaumonList SearchByName(string name)
        {
            // The name is marshaled as a null-terminated ANSI string, and a null name is passed as
            // a null pointer.
            int pointer = SaumonService_searchByName(vapi, name);
            if (pointer != 0)
            {
                return new SaumonList(pointer);
            }
            else return null;
        }

        public SaumonList SearchByProductId(int productId)
        {
            // The result is a list of nodes for the product, or null when the handle is zero.
            int pointer = SaumonService_searchByProductId(vapi, productId);
            if (pointer != 0)
            {
                return new SaumonList(pointer);
            }
            else return null;
        }
    }
}
