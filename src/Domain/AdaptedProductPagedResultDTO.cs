/*
 * Wraps a native paged product result, held as an integer handle, in a managed object whose
 * properties each call into dorroro.dll with that handle when they are read. Nothing is cached, so
 * every read reflects the native object's current state. The handle is released by Dispose or, if
 * Dispose never ran, by the finalizer. Both use the _pointer field inherited from DalverexBean,
 * which Dispose sets to zero so the later finalizer skips the release.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class AdaptedProductPagedResultDto: DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int AdaptedProductPagedResultDto_getNextPage(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptedProductPagedResultDto_getPageNumber(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptedProductPagedResultDto_getPageSize(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptedProductPagedResultDto_getPreviousPage(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptedProductPagedResultDto_getResult(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptedProductPagedResultDto_getRowCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void AdaptedProductPagedResultDto_release(int list);

        internal AdaptedProductPagedResultDto(int pointer) : base(pointer)
        {
        }

        /// <summary>
        /// The finalizer runs on the garbage collector's finalizer thread, and the zero check makes
        /// it skip objects that were already disposed.
        /// </summary>
        ~AdaptedProductPagedResultDto()
        {
            if (_pointer != 0)
            {
                AdaptedProductPagedResultDto_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                AdaptedProductPagedResultDto_release(_pointer);
            }
            // Setting the handle to zero after the release is what stops a second Dispose call, or
            // the finalizer, from releasing the same native object again.
            this._pointer = 0;
        }

        public int NextPage
        {
            get
            {
                return AdaptedProductPagedResultDto_getNextPage(_pointer);
            }
        }
        
        public int PageNumber
        {
            get
            {
                return AdaptedProductPagedResultDto_getPageNumber(_pointer);
            }
        }
        
        public int PageSize
        {
            get
            {
                return AdaptedProductPagedResultDto_getPageSize(_pointer);
            }
        }
        
        public int PreviousPage
        {
            get
            {
                return AdaptedProductPagedResultDto_getPreviousPage(_pointer);
            }
        }
        
        public ProductList Result
        {
            get
            {
                // Each read builds a new ProductList around the handle the native getter returns,
                // so two reads give two separate wrapper objects.
                return new ProductList(AdaptedProductPagedResultDto_getResult(_pointer));
            }
        }
        
        public int RowCount
        {
            get
            {
                return AdaptedProductPagedResultDto_getRowCount(_pointer);
            }
        }
    }
}
