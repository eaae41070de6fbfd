/*
 * Holds one native page of galenic-form results: Result wraps its item list, RowCount comes from a
 * separate native call, and the page handle is freed by Dispose or the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// One page of a search: its items and the row count of all matches.
    /// </summary>
    public class PagedResultGalenicForm : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PagedResultGalenicForm_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PagedResultGalenicForm_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PagedResultGalenicForm_release(int list);

        internal PagedResultGalenicForm(int pointer) : base(pointer)
        {
        }

        ~PagedResultGalenicForm()
        {
            if (_pointer != 0)
            {
                PagedResultGalenicForm_release(_pointer);
            }
        }

        /// <summary>
        /// After release the pointer is zeroed, so repeat calls and the finalizer find nothing to
        /// free.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PagedResultGalenicForm_release(_pointer);
            }
            _pointer = 0;
        }

        public GalenicFormList Result
        {
            get
            {
                // The list handle is fetched from the library on every read of the property.
                int p = PagedResultGalenicForm_getResult(_pointer);
                // Zero means no list and yields null, so callers need a null check; any other
                // handle gets a new GalenicFormList each time.
                return (p == 0) ? null : new GalenicFormList(p);
            }
        }

        /// <summary>
        /// Asked of the native page directly each time, not computed from the Result list.
        /// </summary>
        public int RowCount
        {
            get
            {
                return PagedResultGalenicForm_getRowCount(_pointer);
            }
        }
    }
}
