/*
 * Wraps a native document handle and reads its numeric id through dorroro.dll on each access.
 * Dispose releases the handle and zeroes _pointer. The finalizer releases only a handle that is
 * still nonzero.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A document read from the native library, by id.
    /// </summary>
    public class Document : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int Document_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Document_release(int list);

        internal Document(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// Skipped when Dispose has already released the handle and set it to 0.
        /// </summary>
        ~Document()
        {
            if (_pointer != 0)
            {
                Document_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Document_release(_pointer);
            }
            _pointer = 0;
        }

        public int Id
        {
            get
            {
                // The native id is passed through unchanged.
                return Document_getId(_pointer);
            }
        }
    }
}
