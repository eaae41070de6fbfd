/*
 * Runs food interaction searches in the native library, by id, by name, by product or by common
 * name group. Every search passes the stored session handle first, and each one turns a zero
 * result into null and any other handle into a new domain wrapper. Product and common-name-group
 * searches return comment/interaction couples, and name searches return either a list or a single
 * interaction.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
	public class FoodInteractionService : AbstractDalverexService<FoodInteractionService>
	{
        [DllImport("dorroro.dll")]
        private static extern int FoodInteractionService_searchByCommonNameGroupId(int vapi, int commonNameGroupId);

        [DllImport("dorroro.dll")]
        private static extern int FoodInteractionService_searchById(int vapi, int foodInteractionId);

        [DllImport("dorroro.dll")]
        private static extern int FoodInteractionService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("dorroro.dll")]
        private static extern int FoodInteractionService_searchByProductId(int vapi, int productId);

        [DllImport("dorroro.dll")]
        private static extern int FoodInteractionService_searchOneByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name);


        /// <summary>
        /// Native session handle passed first to every search. Only GetInstance sets it, so on any
        /// other instance it stays 0.
        /// </summary>
        private int vapi;

		/// <summary>
		/// Returns a new service bound to the native session handle, so its searches use that
		/// handle.
		/// </summary>
		internal override FoodInteractionService GetInstance(int vapi)
		{
			return new FoodInteractionService { vapi = vapi };
		}

		public FoodInteractionCommentCoupleList SearchByCommonNameGroupId(int commonNameGroupId)
		{
			// The product and common-name-group searches yield couples that pair each interaction
			// with its comment text, not bare interactions.
			int p = FoodInteractionService_searchByCommonNameGroupId(vapi, commonNameGroupId);
            return (p != 0) ? new FoodInteractionCommentCoupleList(p) : null;
		}
		public FoodInteraction SearchById(int foodInteractionId)
		{
			int p = FoodInteractionService_searchById(vapi, foodInteractionId);
            return (p != 0) ? new FoodInteraction(p) : null;
		}
		public FoodInteractionList SearchByName(string name)
		{
			// The name is marshalled as an ANSI C string. This call returns a list of matches,
			// while SearchOneByName returns at most one interaction.
			int p = FoodInteractionService_searchByName(vapi, name);
            return (p != 0) ? new FoodInteractionList(p) : null;
		}
		public FoodInteractionCommentCoupleList SearchByProductId(int productId)
		{
			int p = FoodInteractionService_searchByProductId(vapi, productId);
            return (p != 0) ? new FoodInteractionCommentCoupleList(p) : null;
		}
		public FoodInteraction SearchOneByName(string name)
		{
			int p = FoodInteractionService_searchOneByName(vapi, name);
            // A zero handle from native code means no match and comes back as null.
            return (p != 0) ? new FoodInteraction(p) : null;
		}
	}
}
