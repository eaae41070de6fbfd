/*
 * Wraps a native composite-id object held as an integer handle, and reads its composite type and
 * id through dorroro.dll calls that take that handle. The handle is released once: either Dispose
 * releases it and then zeroes it, or the finalizer releases it if it is still non-zero when the
 * object is collected.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class CompositeId : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern CompositeType CompositeId_getCompositeType(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CompositeId_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CompositeId_release(int list);

        internal CompositeId(int pointer) : base(pointer)
        {
        }

        // Finalizer
        ~CompositeId()
        {
            if (_pointer != 0) {
                CompositeId_release(_pointer);
            }
        }

        /// <summary>
        /// Releases only a non-zero handle, so a second Dispose passes nothing to the native
        /// release.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0) {
                CompositeId_release(_pointer);
            }
            _pointer = 0;
        }

        public CompositeType CompositeType
        {
            // Each read passes the current handle as it is; after Dispose that handle is zero.
            get { return CompositeId_getCompositeType(_pointer); }
        }

        public int Id
        {
            get { return CompositeId_getId(_pointer); }
        }
    }
}
