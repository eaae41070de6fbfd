/*
 * Holds one native page of allergy results: Result wraps the page's item list, and RowCount reads
 * a separate integer from the library rather than counting that list.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// One page of a search: its items and the row count of all matches.
    /// </summary>
    public class PagedResultAllergy : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PagedResultAllergy_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PagedResultAllergy_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PagedResultAllergy_release(int list);

        internal PagedResultAllergy(int pointer) : base(pointer)
        {
        }

        ~PagedResultAllergy()
        {
            if (_pointer != 0)
            {
                PagedResultAllergy_release(_pointer);
            }
        }

        /// <summary>
        /// Zeroing after release keeps the finalizer's non-zero check from releasing the page
        /// again.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PagedResultAllergy_release(_pointer);
            }
            _pointer = 0;
        }

        public AllergyList Result
        {
            get
            {
                // Fetched from the library on every read; no list is cached on this object.
                int p = PagedResultAllergy_getResult(_pointer);
                // A zero handle yields null, which callers must handle; otherwise a new
                // AllergyList wraps the handle each time.
                return (p == 0) ? null : new AllergyList(p);
            }
        }

        /// <summary>
        /// Read directly from the native page on each access, independent of Result.
        /// </summary>
        public int RowCount
        {
            get
            {
                return PagedResultAllergy_getRowCount(_pointer);
            }
        }
    }
}
