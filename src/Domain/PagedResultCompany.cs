/*
 * Holds one native page of company results: Result wraps the page's company list, RowCount is a
 * separate integer from the library, and Dispose or the finalizer frees the page.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// One page of a search: its items and the row count of all matches.
    /// </summary>
    public class PagedResultCompany : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PagedResultCompany_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PagedResultCompany_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PagedResultCompany_release(int list);

        internal PagedResultCompany(int pointer) : base(pointer)
        {
        }

        ~PagedResultCompany()
        {
            if (_pointer != 0)
            {
                PagedResultCompany_release(_pointer);
            }
        }

        /// <summary>
        /// Releases only a non-zero handle, then zeroes it so the finalizer will not free it again.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PagedResultCompany_release(_pointer);
            }
            _pointer = 0;
        }

        public CompanyList Result
        {
            get
            {
                // Requested from the library each time; nothing is cached here.
                int p = PagedResultCompany_getResult(_pointer);
                // A zero handle gives null rather than an empty list; otherwise a fresh
                // CompanyList wraps the handle.
                return (p == 0) ? null : new CompanyList(p);
            }
        }

        /// <summary>
        /// Read from the native page on every access, independent of Result.
        /// </summary>
        public int RowCount
        {
            get
            {
                return PagedResultCompany_getRowCount(_pointer);
            }
        }
    }
}
