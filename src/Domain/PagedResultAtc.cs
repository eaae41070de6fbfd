/*
 * Holds one native page of ATC results; Result wraps the item list, and RowCount asks the library
 * for a count that is not derived from that list.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// One page of a search: its items and the row count of all matches.
    /// </summary>
    public class PagedResultAtc : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PagedResultAtc_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PagedResultAtc_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PagedResultAtc_release(int list);

        internal PagedResultAtc(int pointer) : base(pointer)
        {
        }

        ~PagedResultAtc()
        {
            if (_pointer != 0)
            {
                PagedResultAtc_release(_pointer);
            }
        }

        /// <summary>
        /// The pointer is set to zero after release, so a second call or the finalizer skips the
        /// native release.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PagedResultAtc_release(_pointer);
            }
            _pointer = 0;
        }

        public AtcList Result
        {
            get
            {
                // Queried from the library each time the property is read.
                int p = PagedResultAtc_getResult(_pointer);
                // Zero maps to null; any other handle is wrapped in a new AtcList on every read,
                // so two reads give two objects.
                return (p == 0) ? null : new AtcList(p);
            }
        }

        /// <summary>
        /// Comes straight from the native page, independent of the list returned by Result.
        /// </summary>
        public int RowCount
        {
            get
            {
                return PagedResultAtc_getRowCount(_pointer);
            }
        }
    }
}
