/*
 * Wraps a native physico-chemical interaction handle, reading its integer id and its name string
 * from the library on each access, and frees the handle through Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A physico-chemical interaction: id and name.
    /// </summary>
    public class PhysicoChemicalInteraction : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PhysicoChemicalInteraction_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr PhysicoChemicalInteraction_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PhysicoChemicalInteraction_release(int list);

        internal PhysicoChemicalInteraction(int pointer) : base(pointer)
        {
        }

        ~PhysicoChemicalInteraction()
        {
            if (_pointer != 0)
            {
                PhysicoChemicalInteraction_release(_pointer);
            }
        }

        /// <summary>
        /// Zeroing after release means the finalizer's non-zero check skips this handle, so it is
        /// not released twice.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PhysicoChemicalInteraction_release(_pointer);
            }
            _pointer = 0;
        }

        /// <summary>
        /// Not stored on the managed side: each read asks the library with the current handle.
        /// </summary>
        public int Id
        {
            get
            {
                return PhysicoChemicalInteraction_getId(_pointer);
            }
        }

        public string Name
        {
            get
            {
                // PtrToStringAnsi copies the native ANSI text up to its terminating zero into a
                // new managed string; a zero pointer from the library gives null.
                return Marshal.PtrToStringAnsi(PhysicoChemicalInteraction_getName(_pointer));
            }
        }
    }
}
