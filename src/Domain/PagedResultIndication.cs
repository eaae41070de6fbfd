/*
 * Holds one native page of indication results: Result wraps its item list, RowCount is read by a
 * separate native call, and Dispose or the finalizer releases the page handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// One page of a search: its items and the row count of all matches.
    /// </summary>
    public class PagedResultIndication : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PagedResultIndication_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PagedResultIndication_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PagedResultIndication_release(int list);

        internal PagedResultIndication(int pointer) : base(pointer)
        {
        }

        ~PagedResultIndication()
        {
            if (_pointer != 0)
            {
                PagedResultIndication_release(_pointer);
            }
        }

        /// <summary>
        /// Zeroing the pointer after release means the finalizer's check skips it, so the page is
        /// not released twice.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PagedResultIndication_release(_pointer);
            }
            _pointer = 0;
        }

        public IndicationList Result
        {
            get
            {
                // Requested from the library on each access; no list is kept on this object.
                int p = PagedResultIndication_getResult(_pointer);
                // A zero handle returns null instead of an empty list; otherwise a new
                // IndicationList wraps the handle on every read.
                return (p == 0) ? null : new IndicationList(p);
            }
        }

        /// <summary>
        /// Read from the native page each time, separately from Result.
        /// </summary>
        public int RowCount
        {
            get
            {
                return PagedResultIndication_getRowCount(_pointer);
            }
        }
    }
}
