/*
 * Holds one native page of other-indication results: Result wraps an OtherIndicationList, RowCount
 * is read by a separate native call, and Dispose or the finalizer frees the page handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// One page of a search: its items and the row count of all matches.
    /// </summary>
    public class PagedResultOtherIndication : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int PagedResultOtherIndication_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int PagedResultOtherIndication_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void PagedResultOtherIndication_release(int list);

        internal PagedResultOtherIndication(int pointer) : base(pointer)
        {
        }

        ~PagedResultOtherIndication()
        {
            if (_pointer != 0)
            {
                PagedResultOtherIndication_release(_pointer);
            }
        }

        /// <summary>
        /// The zero written after release is what the finalizer's check looks for, so the page is
        /// freed at most once on that path.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PagedResultOtherIndication_release(_pointer);
            }
            _pointer = 0;
        }

        public OtherIndicationList Result
        {
            get
            {
                // Asked of the library every time the property is read; nothing is cached.
                int p = PagedResultOtherIndication_getResult(_pointer);
                // A zero handle yields null rather than an empty list; any other handle is wrapped
                // in a new OtherIndicationList, so each read returns a distinct object.
                return (p == 0) ? null : new OtherIndicationList(p);
            }
        }

        /// <summary>
        /// Read from the native page on each access, independent of the Result list.
        /// </summary>
        public int RowCount
        {
            get
            {
                return PagedResultOtherIndication_getRowCount(_pointer);
            }
        }
    }
}
