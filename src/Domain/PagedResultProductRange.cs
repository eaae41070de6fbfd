/*
 * Holds one native page of product-range results: Result wraps the page's item list, RowCount is a
 * separate integer from the library, and the page handle is released from Dispose or the
 * finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// One page of a search: its items and the row count of all matches.
    /// </summary>
    public class PagedResultProductRange : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PagedResultProductRange_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PagedResultProductRange_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PagedResultProductRange_release(int list);

        internal PagedResultProductRange(int pointer) : base(pointer)
        {
        }

        ~PagedResultProductRange()
        {
            if (_pointer != 0)
            {
                PagedResultProductRange_release(_pointer);
            }
        }

        /// <summary>
        /// The handle is released only when non-zero and then zeroed, so the finalizer and later
        /// calls skip it.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PagedResultProductRange_release(_pointer);
            }
            _pointer = 0;
        }

        public ProductRangeList Result
        {
            get
            {
                // Fetched from the library on every read; this object stores no list.
                int p = PagedResultProductRange_getResult(_pointer);
                // Zero means no list and gives null, which callers must check; otherwise a new
                // ProductRangeList wraps the handle on each read.
                return (p == 0) ? null : new ProductRangeList(p);
            }
        }

        /// <summary>
        /// Read directly from the native page, not derived from the length of Result.
        /// </summary>
        public int RowCount
        {
            get
            {
                return PagedResultProductRange_getRowCount(_pointer);
            }
        }
    }
}
