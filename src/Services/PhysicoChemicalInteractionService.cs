using System;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Services
{
    /// <summary>
    /// Service for retrieving physicochemical interactions.
    /// </summary>
    /// <seealso cref="AbstractDalverexService{T}" />
    public class PhysicoChemicalInteractionService : AbstractDalverexService<PhysicoChemicalInteractionService>
    {
        /// <summary>
        /// Returns a new service bound to the native session handle, so calling it again leaves
        /// the handle of a service already handed out unchanged.
        /// </summary>
        internal override PhysicoChemicalInteractionService GetInstance(Int32 vapi)
        {
            return new PhysicoChemicalInteractionService { vapi = vapi };
        }

        /// <summary>
        /// Each import below takes the session handle first and returns a native result handle,
        /// where 0 means there is no result.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PhysicoChemicalInteractionService_searchByCommonNameGroupId")]
        private static extern Int32 PhysicoChemicalInteractionService_searchByCommonNameGroupId(Int32 vapi, Int32 commonNameGroupId);

        [DllImport("dorroro.dll", EntryPoint = "PhysicoChemicalInteractionService_searchById")]
        private static extern Int32 PhysicoChemicalInteractionService_searchById(Int32 vapi, Int32 physicoChemicalInteractionId);

        /// <summary>
        /// The name is marshalled as a null-terminated ANSI string, so characters outside the
        /// current code page can change before the engine sees them.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PhysicoChemicalInteractionService_searchByName")]
        private static extern Int32 PhysicoChemicalInteractionService_searchByName(Int32 vapi, [MarshalAs(UnmanagedType.LPStr)] string name);

        [DllImport("dorroro.dll", EntryPoint = "PhysicoChemicalInteractionService_searchByProductId")]
        private static extern Int32 PhysicoChemicalInteractionService_searchByProductId(Int32 vapi, Int32 productId);

        [DllImport("dorroro.dll", EntryPoint = "PhysicoChemicalInteractionService_searchCommentByProductId")]
        private static extern Int32 PhysicoChemicalInteractionService_searchCommentByProductId(Int32 vapi, Int32 productId);

        [DllImport("dorroro.dll", EntryPoint = "PhysicoChemicalInteractionService_searchOneByName")]
        private static extern Int32 PhysicoChemicalInteractionService_searchOneByName(Int32 vapi, [MarshalAs(UnmanagedType.LPStr)] string name);

        /// <summary>
        /// Session handle passed to every native call; it stays 0 until GetInstance sets it.
        /// </summary>
        private Int32 vapi;

        /// <summary>
        /// Get the physicoChemicalInteraction of a specified common name group id with comment.
        /// </summary>
        /// <param name="commonNameGroupId">A common name group id.</param>
        /// <returns>The list of physicoChemicalInteractionCommentCouple corresponding to the common name group id.</returns>
        public PhysicoChemicalInteractionCommentCoupleList SearchByCommonNameGroupId(Int32 commonNameGroupId)
        {
            // A zero handle means nothing matched, so the method returns null instead of wrapping
            // an empty handle.
            Int32 pointer = PhysicoChemicalInteractionService_searchByCommonNameGroupId(this.vapi, commonNameGroupId);
            if (pointer != 0)
            {
                // The returned list owns the native handle, and the engine releases it through the
                // list's release function.
                return new PhysicoChemicalInteractionCommentCoupleList(pointer);
            }
            return null;
        }

        /// <summary>
        /// Get the physicoChemicalInteraction of a specified id.
        /// </summary>
        /// <param name="physicoChemicalInteractionId">A physicoChemicalInteraction id.</param>
        /// <returns>The physicoChemicalInteraction corresponding to the physicoChemicalInteraction id.</returns>
        public PhysicoChemicalInteraction SearchById(Int32 physicoChemicalInteractionId)
        {
            // A zero handle is turned into null; a nonzero handle is owned by the new bean.
            Int32 pointer = PhysicoChemicalInteractionService_searchById(this.vapi, physicoChemicalInteractionId);
            if (pointer != 0)
            {
                return new PhysicoChemicalInteraction(pointer);
            }
            return null;
        }

        /// <summary>
        /// Get a list of of physicoChemicalInteraction of a specified name.
        /// </summary>
        /// <param name="name">The name of a physicoChemicalInteraction.</param>
        /// <returns>The list of physicoChemicalInteraction corresponding to the specified name.</returns>
        public PhysicoChemicalInteractionList SearchByName(String name)
        {
            // A null or empty name is passed to the engine as it is; what comes back depends only
            // on the handle it returns.
            Int32 pointer = PhysicoChemicalInteractionService_searchByName(this.vapi, name);
            if (pointer != 0)
            {
                return new PhysicoChemicalInteractionList(pointer);
            }
            return null;
        }

        /// <summary>
        /// Get a list of of physicoChemicalInteraction of a specified product id.
        /// </summary>
        /// <param name="productId">A product id.</param>
        /// <returns>The list of physicoChemicalInteraction corresponding to the specified product id.</returns>
        public PhysicoChemicalInteractionList SearchByProductId(Int32 productId)
        {
            // Callers must check for null, because a product with no interactions yields a zero
            // handle.
            Int32 pointer = PhysicoChemicalInteractionService_searchByProductId(this.vapi, productId);
            if (pointer != 0)
            {
                return new PhysicoChemicalInteractionList(pointer);
            }
            return null;
        }

        /// <summary>
        /// Get the physicochemical interactions of a product with comment.
        /// </summary>
        /// <param name="productId">A product id.</param>
        /// <returns>The list of physicochemical interactions corresponding to the product with comment.</returns>
        public PhysicoChemicalInteractionCommentCoupleList SearchCommentByProductId(Int32 productId)
        {
            // As with the group search, each couple pairs an interaction with its comment; zero
            // maps to null.
            Int32 pointer = PhysicoChemicalInteractionService_searchCommentByProductId(this.vapi, productId);
            if (pointer != 0)
            {
                return new PhysicoChemicalInteractionCommentCoupleList(pointer);
            }
            return null;
        }

        /// <summary>
        /// Get the first available physicoChemicalInteraction corresponding to a specified name.
        /// </summary>
        /// <param name="name">The name of a physicoChemicalInteraction.</param>
        /// <returns>The first available physicoChemicalInteraction corresponding to the specified name.</returns>
        public PhysicoChemicalInteraction SearchOneByName(String name)
        {
            // Only the first match is returned, so other interactions with the same name are not
            // reachable here.
            Int32 pointer = PhysicoChemicalInteractionService_searchOneByName(this.vapi, name);
            if (pointer != 0)
            {
                return new PhysicoChemicalInteraction(pointer);
            }
            return null;
        }
    }
}
