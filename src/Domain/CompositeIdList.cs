/*
 * Exposes a native list of composite ids. The base list type receives this list's native item,
 * count and release functions for the handle, and GetInstance wraps each item handle it is handed
 * in a new CompositeId.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper around a CompositeIdList C++ object
/// </summary>
namespace DorroRo.Domain
{
    public class CompositeIdList : AbstractDalverexList<CompositeId>
    {
        [DllImport("dorroro.dll")]
        internal static extern int CompositeIdList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int CompositeIdList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void CompositeIdList_release(int list);

        internal CompositeIdList(int pointer) : base(pointer, CompositeIdList_getItem, CompositeIdList_getCount, CompositeIdList_release)
        {
        }

        internal override CompositeId GetInstance(int value)
        {
            return new CompositeId(value);
        }
    }
}
