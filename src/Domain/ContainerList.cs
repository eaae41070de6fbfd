/*
 * Exposes a native list of containers. The base list type is given this list's native item, count
 * and release functions, and GetInstance wraps each item handle in a new Container.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper around a ContainerList C++ object
/// </summary>
namespace DorroRo.Domain
{
    public class ContainerList : AbstractDalverexList<Container>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ContainerList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ContainerList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ContainerList_release(int list);

        internal ContainerList(int pointer) : base(pointer, ContainerList_getItem, ContainerList_getCount, ContainerList_release)
        {
        }

        internal override Container GetInstance(int value)
        {
            return new Container(value);
        }
    }
}
