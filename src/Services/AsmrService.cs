/*
 * Finds Asmr records through native searches keyed by a product id or an smr id, passing the bound
 * API handle first. Each native call returns a list handle; 0 becomes null, and anything else is
 * wrapped as an AsmrList.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    public class AsmrService : AbstractDalverexService<AsmrService>
    {
    
        /// <summary>
        /// Set only by GetInstance, so a default-constructed service passes 0 to native.
        /// </summary>
        private int vapi;

        [DllImport("dorroro.dll")] private static extern int AsmrService_searchByProductId(int vapi, int productId);
        [DllImport("dorroro.dll")] private static extern int AsmrService_searchBySmrId(int vapi, int smrId);
        /// <summary>
        /// Binds the API handle to a new instance and returns it.
        /// </summary>
        internal override AsmrService GetInstance(int vapi) {
            return new AsmrService { vapi = vapi };
        }
        public AsmrList SearchByProductId(int productId) {
            int pointer = AsmrService_searchByProductId(vapi, productId);
            if (pointer != 0) { return new AsmrList(pointer); }
            return null;
        }
        public AsmrList SearchBySmrId(int smrId) {
            int pointer = AsmrService_searchBySmrId(vapi, smrId);
            if (pointer != 0) { return new AsmrList(pointer); }
            return null;
        }

    
    }
}
