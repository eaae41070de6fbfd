/*
 * Holds a native item-content handle and releases it either from Dispose or from the finalizer; a
 * zero pointer marks a handle that is absent or already freed.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Content of a container item.
    /// </summary>
    public class ItemContent : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void ItemContent_release(int list);

        internal ItemContent(int pointer) : base(pointer)
        {
        }

        ~ItemContent()
        {
            if (_pointer != 0)
            {
                ItemContent_release(_pointer);
            }
        }

        /// <summary>
        /// Zeroing the pointer after release makes repeat calls and the finalizer skip the native
        /// release, so the handle is not freed twice.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                ItemContent_release(_pointer);
            }
            _pointer = 0;
        }
    }
}
