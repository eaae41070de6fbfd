/*
 * Holds one native page of Ucd results: Result wraps its item list, RowCount is a separate integer
 * from the library, and the page handle is released by Dispose or the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// One page of a search: its items and the row count of all matches.
    /// </summary>
    public class PagedResultUcd : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PagedResultUcd_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PagedResultUcd_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PagedResultUcd_release(int list);

        internal PagedResultUcd(int pointer) : base(pointer)
        {
        }

        ~PagedResultUcd()
        {
            if (_pointer != 0)
            {
                PagedResultUcd_release(_pointer);
            }
        }

        /// <summary>
        /// Zeroing after release lets the finalizer's check skip the page, so it is not freed
        /// twice.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PagedResultUcd_release(_pointer);
            }
            _pointer = 0;
        }

        public UcdList Result
        {
            get
            {
                // The list handle is asked of the library on every read.
                int p = PagedResultUcd_getResult(_pointer);
                // Zero returns null instead of an empty list; any other handle is wrapped in a
                // fresh UcdList each time.
                return (p == 0) ? null : new UcdList(p);
            }
        }

        /// <summary>
        /// Read from the native page each time, independent of the Result list.
        /// </summary>
        public int RowCount
        {
            get
            {
                return PagedResultUcd_getRowCount(_pointer);
            }
        }
    }
}
