/*
 * Looks up drug interaction classes in the native library. Each public method passes the vapi
 * handle and one key to a dorroro.dll search, wraps a nonzero result and returns null for 0. The
 * result type depends on the search: a severity-couple list for interacting classes, a
 * common-name-group list for group searches, a single class for an id lookup and a
 * DrugInteractionClassList for the rest. All calls share vapi, which only GetInstance sets.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Services
{
    public class DrugInteractionClassService : AbstractDalverexService<DrugInteractionClassService>
    {
        /// <summary>
        /// Native handle sent first to every search; it is 0 until GetInstance assigns it.
        /// </summary>
        private int vapi;

	    [DllImport("dorroro.dll", EntryPoint="DrugInteractionClassService_searchAllInteractingClassesWithDrugInteractionClassId")]
	    private static extern int DrugInteractionClassService_searchAllInteractingClassesWithDrugInteractionClassId(int vapi,int drugInteractionClassId);
	    [DllImport("dorroro.dll", EntryPoint="DrugInteractionClassService_searchByCommonNameGroupId")]
	    private static extern int DrugInteractionClassService_searchByCommonNameGroupId(int vapi,int commonNameGroupId);
	    [DllImport("dorroro.dll", EntryPoint="DrugInteractionClassService_searchById")]
	    private static extern int DrugInteractionClassService_searchById(int vapi,int drugInteractionClassId);
	    [DllImport("dorroro.dll", EntryPoint="DrugInteractionClassService_searchByInteractionId")]
	    private static extern int DrugInteractionClassService_searchByInteractionId(int vapi,int interactionId);
	    /// <summary>
	    /// The name is marshalled as an LPStr, so it reaches native code as a null-terminated ANSI
	    /// string, and a null name arrives as a null pointer.
	    /// </summary>
	    [DllImport("dorroro.dll", EntryPoint="DrugInteractionClassService_searchByName")]
	    private static extern int DrugInteractionClassService_searchByName(int vapi,[MarshalAs(UnmanagedType.LPStr)]String name);
	    [DllImport("dorroro.dll", EntryPoint="DrugInteractionClassService_searchByProductId")]
	    private static extern int DrugInteractionClassService_searchByProductId(int vapi,int productId);

        internal override DrugInteractionClassService GetInstance(int vapi)
        {
            // Returns a new service for the given handle instead of changing this one, so each
            // instance keeps the vapi it was built with.
            return new DrugInteractionClassService { vapi = vapi };
        }

        /// <summary>
        /// Given one class id, returns the couples list for the classes that interact with it, or
        /// null when the native call gives 0.
        /// </summary>
        public DorroRo.Domain.DrugInteractionClassSeverityCoupleList SearchAllInteractingClassesWithDrugInteractionClassId(int drugInteractionClassId)
        {
            int ptr = 0;
            ptr = DrugInteractionClassService_searchAllInteractingClassesWithDrugInteractionClassId(vapi,drugInteractionClassId);
            if (ptr != 0)
                return new DorroRo.Domain.DrugInteractionClassSeverityCoupleList(ptr);
            return null;
        }
        public DorroRo.Domain.CommonNameGroupDrugInteractionClassList SearchByCommonNameGroupId(int commonNameGroupId)
        {
            int ptr = 0;
            ptr = DrugInteractionClassService_searchByCommonNameGroupId(vapi,commonNameGroupId);
            if (ptr != 0)
                return new DorroRo.Domain.CommonNameGroupDrugInteractionClassList(ptr);
            return null;
        }
        /// <summary>
        /// The only search here that returns a single DrugInteractionClass; a 0 handle becomes
        /// null.
        /// </summary>
        public DorroRo.Domain.DrugInteractionClass SearchById(int drugInteractionClassId)
        {
            int ptr = 0;
            ptr = DrugInteractionClassService_searchById(vapi,drugInteractionClassId);
            if (ptr != 0)
                return new DorroRo.Domain.DrugInteractionClass(ptr);
            return null;
        }
        public DorroRo.Domain.DrugInteractionClassList SearchByInteractionId(int interactionId)
        {
            int ptr = 0;
            ptr = DrugInteractionClassService_searchByInteractionId(vapi,interactionId);
            if (ptr != 0)
                return new DorroRo.Domain.DrugInteractionClassList(ptr);
            return null;
        }
        /// <summary>
        /// Returns the matching classes as a DrugInteractionClassList, or null for a 0 handle.
        /// </summary>
        public DorroRo.Domain.DrugInteractionClassList SearchByName(String name)
        {
            int ptr = 0;
            ptr = DrugInteractionClassService_searchByName(vapi,name);
            if (ptr != 0)
                return new DorroRo.Domain.DrugInteractionClassList(ptr);
            return null;
        }
        /// <summary>
        /// Product-keyed search with the same list-or-null result.
        /// </summary>
        public DorroRo.Domain.DrugInteractionClassList SearchByProductId(int productId)
        {
            int ptr = 0;
            ptr = DrugInteractionClassService_searchByProductId(vapi,productId);
            if (ptr != 0)
                return new DorroRo.Domain.DrugInteractionClassList(ptr);
            return null;
        }
    }
}
