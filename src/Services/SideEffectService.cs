/*
 * Queries side effects and related apparatus records through the native library, using the handle
 * vapi set by GetInstance. Scalar and string lookups pass their argument straight through. Methods
 * that take ID sets first copy each sequence to an int array and pass its length alongside,
 * because the native side receives only a bare pointer. Each call's integer result is treated as a
 * native pointer: zero yields null, and anything else is wrapped in the matching domain type.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    public class SideEffectService : AbstractDalverexService<SideEffectService>
    {
        /// <summary>
        /// Only GetInstance assigns this handle, and every native call below passes it as its first
        /// argument.
        /// </summary>
        private int vapi;

        [DllImport("dorroro.dll")]
        private static extern int SideEffectService_searchApparatusByProductId(int vapi, int productId);

        [DllImport("dorroro.dll")]
        private static extern int SideEffectService_searchApparatusBySideEffectId(int vapi, int sideEffectId);

        [DllImport("dorroro.dll")]
        private static extern int SideEffectService_searchApparatusBySideEffectName(int vapi,
            [MarshalAs(UnmanagedType.LPStr)] string name);

        /// <summary>
        /// The array is passed as a pointer to its first element, so the count that follows must
        /// equal its length.
        /// </summary>
        [DllImport("dorroro.dll")]
        private static extern int SideEffectService_searchByCommonNameGroupIds(int vapi, int[] commonNameGroupIds,
            int ncommonNameGroupIds);

        [DllImport("dorroro.dll")]
        private static extern int SideEffectService_searchById(int vapi, int sideEffectId);

        [DllImport("dorroro.dll")]
        private static extern int SideEffectService_searchByName(int vapi,
            [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("dorroro.dll")]
        private static extern int SideEffectService_searchByProductId(int vapi, int productId);

        /// <summary>
        /// Four array-and-count pairs come before sideEffectId. The argument order here must match
        /// the native export exactly, since only position ties each count to its array.
        /// </summary>
        [DllImport("dorroro.dll")]
        private static extern int SideEffectService_sortDrugsBySideEffectFrequency(int vapi, int[] productIds,
            int nproductIds, int[] packIds, int npackIds, int[] commonNameGroupIds, int ncommonNameGroupIds, int[] ucdIds,
            int nucdIds, int sideEffectId);

        /// <summary>
        /// Returns a new service bound to the native handle.
        /// </summary>
        internal override SideEffectService GetInstance(int vapi)
        {
            return new SideEffectService { vapi = vapi };
        }

        public ApparatusList SearchApparatusByProductId(int productId)
        {
            int pointer = SideEffectService_searchApparatusByProductId(vapi, productId);
            if (pointer != 0)
            {
                return new ApparatusList(pointer);
            }

            return null;
        }

        /// <summary>
        /// Returns one Apparatus, while the product and name searches return an ApparatusList.
        /// </summary>
        public Apparatus SearchApparatusBySideEffectId(int sideEffectId)
        {
            int pointer = SideEffectService_searchApparatusBySideEffectId(vapi, sideEffectId);
            if (pointer != 0)
            {
                return new Apparatus(pointer);
            }

            return null;
        }

        public ApparatusList SearchApparatusBySideEffectName(string name)
        {
            int pointer = SideEffectService_searchApparatusBySideEffectName(vapi, name);
            if (pointer != 0)
            {
                return new ApparatusList(pointer);
            }

            return null;
        }


        public CommonNameGroupSideEffectList SearchByCommonNameGroupIds(IEnumerable<int> commonNameGroupIds)
        {
            int pointer;
            // Copying through List reads the sequence exactly once, so a lazy or single-pass
            // enumerable is safe to pass. A null sequence throws ArgumentNullException from the
            // List constructor.
            var tcommonNameGroupIds = new List<int>(commonNameGroupIds).ToArray();
            // An empty sequence gives length 0, and that zero count is still passed to the
            // library.
            var ncommonNameGroupIds = tcommonNameGroupIds.Length;
            pointer = SideEffectService_searchByCommonNameGroupIds(vapi, tcommonNameGroupIds, ncommonNameGroupIds);
            if (pointer != 0)
            {
                return new CommonNameGroupSideEffectList(pointer);
            }

            return null;
        }

        public SideEffect SearchById(int sideEffectId)
        {
            var pointer = SideEffectService_searchById(vapi, sideEffectId);
            if (pointer != 0)
            {
                return new SideEffect(pointer);
            }

            return null;
        }



        public SideEffectList SearchByName(String name)
        {
            var pointer = SideEffectService_searchByName(vapi, name);
            if (pointer != 0)
            {
                return new SideEffectList(pointer);
            }

            return null;
        }

        public ProductSideEffectList SearchByProductId(int productId)
        {
            var pointer = SideEffectService_searchByProductId(vapi, productId);
            if (pointer != 0)
            {
                return new ProductSideEffectList(pointer);
            }

            return null;
        }

        /// <summary>
        /// Each ID set is flattened on its own. For example, productIds {12, 7} gives tproductIds
        /// [12, 7] with nproductIds 2, and an empty packIds gives tpackIds [] with npackIds 0.
        /// </summary>
        public OrderedDrugsSideEffect SortDrugsBySideEffectFrequency(IEnumerable<int> productIds,
            IEnumerable<int> packIds, IEnumerable<int> commonNameGroupIds, IEnumerable<int> ucdIds, int sideEffectId)
        {
            int pointer;
            var tproductIds = new List<int>(productIds).ToArray();
            var nproductIds = tproductIds.Length;
            var tpackIds = new List<int>(packIds).ToArray();
            var npackIds = tpackIds.Length;
            var tcommonNameGroupIds = new List<int>(commonNameGroupIds).ToArray();
            var ncommonNameGroupIds = tcommonNameGroupIds.Length;
            var tucdIds = new List<int>(ucdIds).ToArray();
            var nucdIds = tucdIds.Length;
            // The arrays are pinned only while this call runs, so their addresses are valid just
            // for its duration.
            pointer = SideEffectService_sortDrugsBySideEffectFrequency(vapi, tproductIds, nproductIds,
                tpackIds, npackIds, tcommonNameGroupIds, ncommonNameGroupIds, tucdIds, nucdIds, sideEffectId);
            if (pointer != 0)
            {
                return new OrderedDrugsSideEffect(pointer);
            }

            return null;
        }
    }
}
