using System.Collections.Generic;
using DorroRo.Domain;
using System.Runtime.InteropServices;

namespace DorroRo.Services
{
    /// <summary>
    /// Forwards arrays of ids to the native library under the handle set by GetInstance. Each
    /// search returns a list backed by native memory, or null.
    /// </summary>
    public class RedundantInteractionService : AbstractDalverexService<RedundantInteractionService>
    {
        private int vapi;

        [DllImport("dorroro.dll")]
        private static extern int RedundantInteractionService_searchRedundantInteraction(int vapi, int[] productIds, int nproductIds);

        [DllImport("dorroro.dll")]
        private static extern int RedundantInteractionService_searchRedundantInteractionByCommonNameGroupIds(int vapi, int[] commonNameGroupIds, int ncommonNameGroupIds);

        [DllImport("dorroro.dll")]
        private static extern int RedundantInteractionService_searchRedundantInteractionByProductIds(int vapi, int[] productIds, int nproductIds);

        /// <summary>
        /// Returns a new service that holds the native handle used by every later call, so one
        /// instance serves all searches on that handle.
        /// </summary>
        internal override RedundantInteractionService GetInstance(int vapi)
        {
            return new RedundantInteractionService { vapi = vapi };
        }

        /// <summary>
        /// Recherche des produits présentant une interaction à redondance basée sur une liste d'identifiants de produits.
        /// L'identifiant d’un produit est disponible en consultant les informations d'une Fiche.
        /// </summary>
        /// <param name="productIds">Liste des identifiants de produits pouvant présente une interaction
        /// à redondance à analyser</param>
        /// <returns>Une liste des groupes de produits ayant une interaction commune</returns>
        public RedundantInteractionCoupleList SearchRedundantInteraction(IEnumerable<int> productIds)
        {
            int pointer;

            // The native call takes a contiguous int buffer plus its count, so the sequence is
            // copied into an array once here. A null sequence throws from the List constructor
            // before any native call.
            int[] data = new List<int>(productIds).ToArray();
            pointer = RedundantInteractionService_searchRedundantInteraction(vapi, data, data.Length);
            // A zero result means the native side produced no list. Callers get null rather than
            // an empty list, so they must check for null before use.
            if(pointer != 0)
            {
                return new RedundantInteractionCoupleList(pointer);
            }
            return null;
        }

        /// <summary>
        /// Recherche des groupes de principes actifs présentant une interaction à redondance basée sur une liste
        /// d'identifiants des groupes de principes unitaires.
        /// L'identifiant d'un groupe de principe unitaire peut être obtenu en consultant les informations d'un
        /// Groupe de Denomination Commune.
        /// </summary>
        /// <param name="commonNameGroupIds">Liste des identifiants des groupes de principes unitaires pouvant
        /// présente une interaction à redondance à analyser</param>
        /// <returns>Une liste des groupes de produits ayant une interaction commune</returns>
        public RedundantInteractionCommonNameGroupCoupleList SearchRedundantInteractionByCommonNameGroupIds(IEnumerable<int> commonNameGroupIds)
        {
            int pointer;

            // Same copy as above, because the native side reads exactly data.Length ids from the
            // buffer.
            int[] data = new List<int>(commonNameGroupIds).ToArray();
            pointer = RedundantInteractionService_searchRedundantInteractionByCommonNameGroupIds(vapi, data, data.Length);
            // Zero maps to null here as well, not to an empty list.
            if (pointer != 0)
            {
                return new RedundantInteractionCommonNameGroupCoupleList(pointer);
            }
            return null;
        }

        /// <summary>
        /// Same flow as SearchRedundantInteraction, bound to a separate native entry point.
        /// </summary>
        public RedundantInteractionCoupleList SearchRedundantInteractionByProductIds(IEnumerable<int> productIds)
        {
            int pointer;

            int[] data = new List<int>(productIds).ToArray();
            pointer = RedundantInteractionService_searchRedundantInteractionByProductIds(vapi, data, data.Length);
            if (pointer != 0)
            {
                return new RedundantInteractionCoupleList(pointer);
            }
            return null;
        }

    }
}
