using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    /// <summary>
    /// Native-backed list of biosimilar groups. Each item handle becomes its own BiosimilarGroup
    /// object.
    /// </summary>
    public class BiosimilarGroupList : AbstractDalverexList<BiosimilarGroup>
    {
    

        [DllImport("dorroro.dll")] internal static extern int BiosimilarGroupList_getItem(int list, int index);
        [DllImport("dorroro.dll")] internal static extern int BiosimilarGroupList_getCount(int list);
        [DllImport("dorroro.dll")] internal static extern void BiosimilarGroupList_release(int list);
        /// <summary>
        /// The base class uses these native functions for item access, the count and release.
        /// </summary>
        internal BiosimilarGroupList(int pointer) : base(pointer, BiosimilarGroupList_getItem, BiosimilarGroupList_getCount, BiosimilarGroupList_release) {}
        internal override BiosimilarGroup GetInstance(int value) { return new BiosimilarGroup(value); }
    }
}
