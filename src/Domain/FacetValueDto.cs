/*
 * Wraps a native facet value handle, reading its drug count and text from the native library on
 * every property access. The handle is released either by Dispose or, if still set, by the
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class FacetValueDto : DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal static extern int FacetValueDto_getDrugCount(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr FacetValueDto_getValue(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void FacetValueDto_release(int list);

        internal FacetValueDto(int pointer) : base(pointer)
        {
        }

        ~FacetValueDto()
        {
            if (_pointer != 0)
            {
                FacetValueDto_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                FacetValueDto_release(_pointer);
            }
            // Zeroing the handle after release makes a repeated Dispose and the later finalizer
            // see 0 and skip the native release.
            _pointer = 0;
        }
		public Int32 DrugCount {
			get { return FacetValueDto_getDrugCount(_pointer); }
		}
 
		public string Value { 
			// PtrToStringAnsi copies the native ANSI text into a new managed string on each read
			// and yields null for a zero pointer.
			get { return Marshal.PtrToStringAnsi(FacetValueDto_getValue(_pointer)); }
		}
	}
}
