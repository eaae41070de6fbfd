/*
 * Exposes a native list of generic groups. The constructor passes the native item-by-index, count
 * and release functions to the base, and GetInstance wraps each handle in a GenericGroup.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class GenericGroupList : AbstractDalverexList<GenericGroup>
    {
        [DllImport("dorroro.dll")]
        internal static extern int GenericGroupList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int GenericGroupList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void GenericGroupList_release(int list);

        internal GenericGroupList(int pointer) : 
            base(
                pointer,
                GenericGroupList_getItem,
                GenericGroupList_getCount,
                GenericGroupList_release
                ) {}

        internal override GenericGroup GetInstance(int value)
        {
            // A new GenericGroup is built for each call around the item handle.
            return new GenericGroup(value);
        }
    }
}
