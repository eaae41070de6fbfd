/*
 * Wraps a native filtered drug result that holds four result lists: common name groups, packs,
 * products and UCDs. Each list property asks the native library for a list handle and wraps it in
 * a new list object on every read. The result's own handle is released by Dispose or, if still
 * set, by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class FilteredDrugResultDto : DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal static extern int FilteredDrugResultDto_getFilteredCommonNameGroups(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int FilteredDrugResultDto_getFilteredPacks(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int FilteredDrugResultDto_getFilteredProducts(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int FilteredDrugResultDto_getFilteredUcds(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void FilteredDrugResultDto_release(int list);

        internal FilteredDrugResultDto(int pointer) : base(pointer)
        {
        }

        ~FilteredDrugResultDto()
        {
            if (_pointer != 0)
            {
                FilteredDrugResultDto_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                FilteredDrugResultDto_release(_pointer);
            }
            // Clearing the handle after release lets the finalizer and any repeated Dispose see 0
            // and do nothing.
            _pointer = 0;
        }
		public CommonNameGroupList FilteredCommonNameGroups {
			// No zero check is made here, so a 0 handle from native code still produces a
			// CommonNameGroupList object rather than null; the other three list getters behave the
			// same way.
			get { return new CommonNameGroupList(FilteredDrugResultDto_getFilteredCommonNameGroups(_pointer)); }
		}
 
		public PackList FilteredPacks {
			get { return new PackList(FilteredDrugResultDto_getFilteredPacks(_pointer)); }
		}
 
		public ProductList FilteredProducts {
			get { return new ProductList(FilteredDrugResultDto_getFilteredProducts(_pointer)); }
		}
 
		public UcdList FilteredUcds {
			get { return new UcdList(FilteredDrugResultDto_getFilteredUcds(_pointer)); }
		}
	}
}
