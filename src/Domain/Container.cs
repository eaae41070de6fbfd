/*
 * Wraps a native container object: its id, quantity, unit and contents are fetched from
 * dorroro.dll on each read through one integer handle. The unit and the contents are native
 * objects themselves and come back as new managed wrappers. The container handle is released once,
 * by Dispose or by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Container : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern long Container_getContainerId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Container_getContainerQuantity(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Container_getContainerUnit(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Container_getContents(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Container_release(int list);

        internal Container(int pointer) : base(pointer)
        {
        }

        // Finalizer
        ~Container()
        {
            if (_pointer != 0) {
                Container_release(_pointer);
            }
        }

        /// <summary>
        /// Releases only a non-zero handle, so a second Dispose passes nothing to the native
        /// release.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0) {
                Container_release(_pointer);
            }
            _pointer = 0;
        }

        public long ContainerId
        {
            // The id comes back as a 64-bit long, unlike the int ids of the other wrappers.
            get { return Container_getContainerId(_pointer); }
        }

        public int ContainerQuantity
        {
            get { return Container_getContainerQuantity(_pointer); }
        }

        public PosologyUnit ContainerUnit
        {
            get
            {
                int p = Container_getContainerUnit(_pointer);
                return (p != 0) ? new PosologyUnit(p) : null;
            }
        }

        public ItemContentList Contents
        {
            // Unlike the unit, the contents handle is wrapped without a zero check, so a zero
            // handle still yields an ItemContentList rather than null; each read builds a new list
            // wrapper.
            get { return new ItemContentList(Container_getContents(_pointer)); }
        }
    }
}
