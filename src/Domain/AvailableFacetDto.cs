/*
 * Wraps an int handle to a native facet record with two text fields and a nested list of values,
 * all fetched from native on each property read. Dispose releases and zeroes the handle, and the
 * finalizer releases it only if it is still nonzero.
 */
using System;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    public class AvailableFacetDto : DalverexBean
    {
    

        [DllImport("dorroro.dll")] internal static extern IntPtr AvailableFacetDto_getLabel(int instance);
        [DllImport("dorroro.dll")] internal static extern IntPtr AvailableFacetDto_getName(int instance);
        [DllImport("dorroro.dll")] internal static extern int AvailableFacetDto_getValues(int instance);
        [DllImport("dorroro.dll")] internal static extern void AvailableFacetDto_release(int list);
        internal AvailableFacetDto(int pointer) : base(pointer) { }
        ~AvailableFacetDto() { if (_pointer != 0) { AvailableFacetDto_release(_pointer); } }
        public void Dispose() { if (_pointer != 0) { AvailableFacetDto_release(_pointer); } _pointer = 0; }
        public String Label { get { return Marshal.PtrToStringAnsi(AvailableFacetDto_getLabel(_pointer)); } }
        public String Name { get { return Marshal.PtrToStringAnsi(AvailableFacetDto_getName(_pointer)); } }
        /// <summary>
        /// Every read wraps the returned handle in a new FacetValueDtoList without testing it for
        /// zero, unlike the null-returning lookups that check for 0.
        /// </summary>
        public FacetValueDtoList Values { get { return new FacetValueDtoList(AvailableFacetDto_getValues(_pointer)); } }
    }
}
