/*
 * Wraps an int handle to a native pair of a BiosimilarGroup and a ProductBiosimilarType enum
 * value, both read from native on each access. Dispose and the finalizer release the handle the
 * same way the other records do.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    public class BiosimilarGroupProductTypeCouple : DalverexBean
    {
    

        [DllImport("dorroro.dll")] internal static extern int BiosimilarGroupProductTypeCouple_getBiosimilarGroup(int instance);
        [DllImport("dorroro.dll")] internal static extern ProductBiosimilarType BiosimilarGroupProductTypeCouple_getProductBiosimilarType(int instance);
        [DllImport("dorroro.dll")] internal static extern void BiosimilarGroupProductTypeCouple_release(int list);
        internal BiosimilarGroupProductTypeCouple(int pointer) : base(pointer) { }
        ~BiosimilarGroupProductTypeCouple() { if (_pointer != 0) { BiosimilarGroupProductTypeCouple_release(_pointer); } }
        public void Dispose() { if (_pointer != 0) { BiosimilarGroupProductTypeCouple_release(_pointer); } _pointer = 0; }
        /// <summary>
        /// Native returns 0 when there is no group, and that maps to null; any other handle becomes
        /// a new BiosimilarGroup with its own finalizer.
        /// </summary>
        public BiosimilarGroup BiosimilarGroup { get { int pointer = BiosimilarGroupProductTypeCouple_getBiosimilarGroup(_pointer); if (pointer != 0) { return new BiosimilarGroup(pointer); } return null; } }
        public ProductBiosimilarType ProductBiosimilarType { get { return BiosimilarGroupProductTypeCouple_getProductBiosimilarType(_pointer); } }
    }
}
