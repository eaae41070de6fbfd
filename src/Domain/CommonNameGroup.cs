/*
 * Wraps a native common name group handle whose only exposed data is its id. The handle is
 * released once, either by Dispose, which then zeroes it, or otherwise by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A common name group read from the native library, by id.
    /// </summary>
    public class CommonNameGroup : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroup_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroup_release(int list);

        internal CommonNameGroup(int pointer) : base(pointer)
        {
        }

        ~CommonNameGroup()
        {
            if (_pointer != 0)
            {
                CommonNameGroup_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroup_release(_pointer);
            }
            _pointer = 0;
        }

        public int Id
        {
            get
            {
                // The id is not cached: every read calls the native getter with the current
                // handle, so reading after Dispose passes 0.
                return CommonNameGroup_getId(_pointer);
            }
        }
    }
}
