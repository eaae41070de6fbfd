/*
 * Holds a native tag handle with no readable members, freed by Dispose or by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A tag of an alert.
    /// </summary>
    public class Tag : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void Tag_release(int list);

        internal Tag(int pointer) : base(pointer)
        {
        }

        ~Tag()
        {
            if (_pointer != 0)
            {
                Tag_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Tag_release(_pointer);
            }
            // A zeroed handle makes every later release attempt a no-op.
            _pointer = 0;
        }
    }
}
