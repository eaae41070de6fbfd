/*
 * Wraps a native handle that pairs a comment string with a physico-chemical interaction; both are
 * read from the library on each access, and the pair's handle is released by Dispose or the
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A physico-chemical interaction and its comment.
    /// </summary>
    public class PhysicoChemicalInteractionCommentCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern IntPtr PhysicoChemicalInteractionCommentCouple_getComment(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PhysicoChemicalInteractionCommentCouple_getPhysicoChemicalInteraction(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PhysicoChemicalInteractionCommentCouple_release(int list);

        internal PhysicoChemicalInteractionCommentCouple(int pointer) : base(pointer)
        {
        }

        ~PhysicoChemicalInteractionCommentCouple()
        {
            if (_pointer != 0)
            {
                PhysicoChemicalInteractionCommentCouple_release(_pointer);
            }
        }

        /// <summary>
        /// Releases only a non-zero handle, then zeroes it so the finalizer and later calls do
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PhysicoChemicalInteractionCommentCouple_release(_pointer);
            }
            _pointer = 0;
        }

        public string Comment
        {
            get
            {
                // The comment text is copied into a new managed string on every read; a zero
                // pointer from the library gives null.
                return Marshal.PtrToStringAnsi(PhysicoChemicalInteractionCommentCouple_getComment(_pointer));
            }
        }

        public PhysicoChemicalInteraction PhysicoChemicalInteraction
        {
            get
            {
                // Asks the library for the interaction's handle each time the property is read.
                int p = PhysicoChemicalInteractionCommentCouple_getPhysicoChemicalInteraction(_pointer);
                // Zero yields null, so callers must check; otherwise a new
                // PhysicoChemicalInteraction wrapper is made, and that wrapper has its own
                // finalizer that releases the handle it holds.
                return (p == 0) ? null : new PhysicoChemicalInteraction(p);
            }
        }
    }
}
