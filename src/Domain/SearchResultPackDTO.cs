/*
 * Holds a native handle for one search result pack and offers only its release, through Dispose or
 * the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A pack found by a search.
    /// </summary>
    public class SearchResultPackDTO : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern void SearchResultPackDTO_release(int list);

        internal SearchResultPackDTO(int pointer) : base(pointer)
        {
        }

        ~SearchResultPackDTO()
        {
            if (_pointer != 0)
            {
                SearchResultPackDTO_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                SearchResultPackDTO_release(_pointer);
            }
            // Leaves the handle at zero so the finalizer and later Dispose calls skip the release.
            _pointer = 0;
        }
    }
}
