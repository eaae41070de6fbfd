/*
 * Wraps a native pack handle and reads its id from the library on each access.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A pack read from the native library, by id.
    /// </summary>
    public class Pack : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int Pack_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Pack_release(int list);

        internal Pack(int pointer) : base(pointer)
        {
        }

        ~Pack()
        {
            if (_pointer != 0)
            {
                Pack_release(_pointer);
            }
        }

        /// <summary>
        /// Release, then zero: the finalizer's zero check relies on this to avoid freeing the
        /// handle a second time.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                Pack_release(_pointer);
            }
            _pointer = 0;
        }

        /// <summary>
        /// Returns whatever the library reports for the current handle; nothing is stored on the
        /// managed side.
        /// </summary>
        public int Id
        {
            get
            {
                return Pack_getId(_pointer);
            }
        }
    }
}
