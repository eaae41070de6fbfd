/*
 * Wraps a native message handle; release is the only native operation bound here.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A message of a posology alert.
    /// </summary>
    public class Message : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void Message_release(int list);

        internal Message(int pointer) : base(pointer)
        {
        }

        ~Message()
        {
            if (_pointer != 0)
            {
                Message_release(_pointer);
            }
        }

        /// <summary>
        /// Releases the handle only when it is non-zero, then sets it to zero so the finalizer and
        /// later calls do nothing.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                Message_release(_pointer);
            }
            _pointer = 0;
        }
    }
}
