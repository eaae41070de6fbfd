/*
 * Holds one native page of IndicationLes results: Result wraps the page's item list, RowCount is a
 * separate integer from the library, and the page handle is freed by Dispose or by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// One page of a search: its items and the row count of all matches.
    /// </summary>
    public class PagedResultIndicationLes : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PagedResultIndicationLes_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PagedResultIndicationLes_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PagedResultIndicationLes_release(int list);

        internal PagedResultIndicationLes(int pointer) : base(pointer)
        {
        }

        ~PagedResultIndicationLes()
        {
            if (_pointer != 0)
            {
                PagedResultIndicationLes_release(_pointer);
            }
        }

        /// <summary>
        /// Releases only while the pointer is non-zero, then zeroes it so the finalizer does not
        /// release the same page.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PagedResultIndicationLes_release(_pointer);
            }
            _pointer = 0;
        }

        public IndicationLesList Result
        {
            get
            {
                // Each read of the property calls the library again for the list handle.
                int p = PagedResultIndicationLes_getResult(_pointer);
                // Zero becomes null, so callers must test for it; any other handle gets a fresh
                // IndicationLesList, giving distinct objects across reads.
                return (p == 0) ? null : new IndicationLesList(p);
            }
        }

        /// <summary>
        /// Comes from the native page directly and does not count the items of Result.
        /// </summary>
        public int RowCount
        {
            get
            {
                return PagedResultIndicationLes_getRowCount(_pointer);
            }
        }
    }
}
