/*
 * Holds one native page of route results: Result wraps the page's item list, RowCount is read by a
 * separate native call, and Dispose or the finalizer frees the handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// One page of a search: its items and the row count of all matches.
    /// </summary>
    public class PagedResultRoute : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PagedResultRoute_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PagedResultRoute_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PagedResultRoute_release(int list);

        internal PagedResultRoute(int pointer) : base(pointer)
        {
        }

        ~PagedResultRoute()
        {
            if (_pointer != 0)
            {
                PagedResultRoute_release(_pointer);
            }
        }

        /// <summary>
        /// Setting the pointer to zero after release keeps the finalizer from freeing the page
        /// again.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PagedResultRoute_release(_pointer);
            }
            _pointer = 0;
        }

        public RouteList Result
        {
            get
            {
                // Queried from the library each time the property is read.
                int p = PagedResultRoute_getResult(_pointer);
                // A zero handle yields null; any other value is wrapped in a new RouteList, so
                // repeated reads give separate objects.
                return (p == 0) ? null : new RouteList(p);
            }
        }

        /// <summary>
        /// Comes from the native page on each access, separately from Result.
        /// </summary>
        public int RowCount
        {
            get
            {
                return PagedResultRoute_getRowCount(_pointer);
            }
        }
    }
}
