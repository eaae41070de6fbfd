/*
 * Runs composition searches through dorroro.dll against the handle the service was given by
 * GetInstance. Multi-value arguments arrive as any IEnumerable and are copied into an array, and
 * the array's length is passed alongside it because the native functions receive only a pointer to
 * the elements. Each non-zero result handle is wrapped in a new list object, and zero becomes
 * null.
 */
using System.Collections.Generic;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    public class CompositionService : AbstractDalverexService<CompositionService>
    {
        /// <summary>
        /// Set only through GetInstance, and every native call passes it as its first argument.
        /// </summary>
        private int vapi;

        [DllImport("dorroro.dll")]
        private static extern int CompositionService_searchByCommonNameGroupIds(int vapi, int [] commonNameGroupIds, int ncommonNameGroupIds);

        [DllImport("dorroro.dll")]
        private static extern int CompositionService_searchCompositionsByProduct(int vapi, int productId, SubstanceType [] substanceTypes, int nsubstanceTypes);

        [DllImport("dorroro.dll")]
        private static extern int CompositionService_searchCompositionsByProductIdAndSubstanceType(int vapi, int productId, SubstanceType substanceType);

        [DllImport("dorroro.dll")]
        private static extern int CompositionService_searchCompositionsByUcdIdAndSubstanceTypes(int vapi, int ucdId, SubstanceType [] substanceTypes, int nsubstanceTypes);

        /// <summary>
        /// Returns a new service bound to the handle, so a service already handed out keeps the
        /// handle it was given.
        /// </summary>
        internal override CompositionService GetInstance(int vapi)
        {
            return new CompositionService { vapi = vapi };
        }

        public CommonNameGroupCompositionList SearchByCommonNameGroupIds(IEnumerable<int> commonNameGroupIds)
        {
            int p;
            // Copying through List reads the sequence once. A null sequence throws
            // ArgumentNullException from the List constructor, and an empty one passes a
            // zero-length array with count 0.
            var commonNameGroupIdsArray = new List<int>(commonNameGroupIds).ToArray();
            // For ids {3, 7} the native call gets a two-element array and count 2.
            p = CompositionService_searchByCommonNameGroupIds(this.vapi, commonNameGroupIdsArray, commonNameGroupIdsArray.Length);
            return (p != 0) ? new CommonNameGroupCompositionList(p) : null;
        }

        public ItemCompositionsCoupleList SearchCompositionsByProduct(int productId, IEnumerable<SubstanceType> substanceTypes)
        {
            int p;
            // Substance types are copied the same way, and the array holds the enum values,
            // marshalled as their underlying numbers.
            var substanceTypesArray = new List<SubstanceType>(substanceTypes).ToArray();
            p = CompositionService_searchCompositionsByProduct(this.vapi, productId, substanceTypesArray, substanceTypesArray.Length);
            return (p != 0) ? new ItemCompositionsCoupleList(p) : null;
        }

        public ItemCompositionsCoupleList SearchCompositionsByProductIdAndSubstanceType(int productId, SubstanceType substanceType)
        {
            // A single substance type is passed by value, with no array or count.
            int p = CompositionService_searchCompositionsByProductIdAndSubstanceType(this.vapi, productId, substanceType);
            return (p != 0) ? new ItemCompositionsCoupleList(p) : null;
        }

        public ItemCompositionsCoupleList SearchCompositionsByUcdIdAndSubstanceTypes(int ucdId, IEnumerable<SubstanceType> substanceTypes)
        {
            int p;
            var substanceTypesArray = new List<SubstanceType>(substanceTypes).ToArray();
            p = CompositionService_searchCompositionsByUcdIdAndSubstanceTypes(this.vapi, ucdId, substanceTypesArray, substanceTypesArray.Length);
            return (p != 0) ? new ItemCompositionsCoupleList(p) : null;
        }
    }
}
