/*
 * Holds one native page of UcdFull results: Result wraps the page's item list, RowCount comes from
 * a separate native call, and Dispose or the finalizer frees the page handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// One page of a search: its items and the row count of all matches.
    /// </summary>
    public class PagedResultUcdFull : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PagedResultUcdFull_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PagedResultUcdFull_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PagedResultUcdFull_release(int list);

        internal PagedResultUcdFull(int pointer) : base(pointer)
        {
        }

        ~PagedResultUcdFull()
        {
            if (_pointer != 0)
            {
                PagedResultUcdFull_release(_pointer);
            }
        }

        /// <summary>
        /// Releases a non-zero handle, then zeroes it so that a later Dispose or the finalizer does
        /// nothing.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PagedResultUcdFull_release(_pointer);
            }
            _pointer = 0;
        }

        public UcdFullList Result
        {
            get
            {
                // Requested from the library each time; no list is cached on this object.
                int p = PagedResultUcdFull_getResult(_pointer);
                // A zero handle becomes null, so callers must check for it; otherwise a new
                // UcdFullList wraps the handle on every read.
                return (p == 0) ? null : new UcdFullList(p);
            }
        }

        /// <summary>
        /// Read directly from the native page, not counted from Result.
        /// </summary>
        public int RowCount
        {
            get
            {
                return PagedResultUcdFull_getRowCount(_pointer);
            }
        }
    }
}
