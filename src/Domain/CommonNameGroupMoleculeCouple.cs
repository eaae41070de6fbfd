/*
 * Wraps a native handle for a pairing of a common name group and an allergy molecule, and exposes
 * each side as a managed bean read through dorroro.dll. The handle sits in _pointer, inherited
 * from DalverexBean. Dispose and the finalizer both return it through the native release call.
 * Dispose also zeroes _pointer, so the later finalizer skips the release.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Alert couple of a common name group and an allergy molecule.
    /// </summary>
    public class CommonNameGroupMoleculeCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupMoleculeCouple_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupMoleculeCouple_getMolecule(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupMoleculeCouple_release(int list);

        internal CommonNameGroupMoleculeCouple(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// This release runs at finalization only while _pointer is still nonzero, which means only
        /// if Dispose was never called.
        /// </summary>
        ~CommonNameGroupMoleculeCouple()
        {
            if (_pointer != 0)
            {
                CommonNameGroupMoleculeCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupMoleculeCouple_release(_pointer);
            }
            // Zeroing the handle makes a second Dispose call, and the later finalizer, skip the
            // release.
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // Each read asks the native side again and builds a new wrapper. A handle of 0
                // becomes null rather than a bean over nothing.
                int p = CommonNameGroupMoleculeCouple_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public Molecule Molecule
        {
            get
            {
                int p = CommonNameGroupMoleculeCouple_getMolecule(_pointer);
                return (p == 0) ? null : new Molecule(p);
            }
        }
    }
}
