/*
 * Gives the same managed view of a native paged result as the product variant, but the page holds
 * Ucd items. Every property forwards the current _pointer handle to its own dorroro.dll getter and
 * caches nothing. The handle is freed exactly once: Dispose releases it and sets it to zero, and
 * the finalizer releases only a handle that is still nonzero.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class AdaptedUcdPagedResultDto: DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int AdaptedUcdPagedResultDto_getNextPage(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptedUcdPagedResultDto_getPageNumber(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptedUcdPagedResultDto_getPageSize(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptedUcdPagedResultDto_getPreviousPage(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptedUcdPagedResultDto_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptedUcdPagedResultDto_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void AdaptedUcdPagedResultDto_release(int list);

        internal AdaptedUcdPagedResultDto(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The zero check lets this finalizer skip an object whose handle Dispose has already
        /// released.
        /// </summary>
        ~AdaptedUcdPagedResultDto()
        {
            if (_pointer != 0)
            {
                AdaptedUcdPagedResultDto_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                AdaptedUcdPagedResultDto_release(_pointer);
            }
            // Clearing the handle here keeps a repeated Dispose call, or the finalizer, from
            // releasing it a second time.
            this._pointer = 0;
        }

        public int NextPage
        {
            get
            {
                return AdaptedUcdPagedResultDto_getNextPage(_pointer);
            }
        }
        
        public int PageNumber
        {
            get
            {
                return AdaptedUcdPagedResultDto_getPageNumber(_pointer);
            }
        }
        
        public int PageSize
        {
            get
            {
                return AdaptedUcdPagedResultDto_getPageSize(_pointer);
            }
        }
        
        public int PreviousPage
        {
            get
            {
                return AdaptedUcdPagedResultDto_getPreviousPage(_pointer);
            }
        }
        
        public UcdList Result
        {
            get
            {
                // Every read creates a fresh UcdList wrapper around the result handle returned by
                // the native getter.
                return new UcdList(AdaptedUcdPagedResultDto_getResult(_pointer));
            }
        }
        
        public int RowCount
        {
            get
            {
                return AdaptedUcdPagedResultDto_getRowCount(_pointer);
            }
        }
    }
}
