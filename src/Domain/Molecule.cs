/*
 * Wraps a native molecule handle, reads its id through the library, and frees the handle from
 * Dispose or the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A molecule read from the native library, by id.
    /// </summary>
    public class Molecule : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int Molecule_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Molecule_release(int list);

        internal Molecule(int pointer) : base(pointer)
        {
        }

        ~Molecule()
        {
            if (_pointer != 0)
            {
                Molecule_release(_pointer);
            }
        }

        /// <summary>
        /// Setting the pointer to zero after release stops the finalizer from releasing the same
        /// handle again.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                Molecule_release(_pointer);
            }
            _pointer = 0;
        }

        /// <summary>
        /// Not cached: each read calls the library with the current handle.
        /// </summary>
        public int Id
        {
            get
            {
                return Molecule_getId(_pointer);
            }
        }
    }
}
