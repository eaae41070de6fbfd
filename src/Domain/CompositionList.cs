/*
 * Exposes a native list of compositions. The base list type is handed this list's native item,
 * count and release functions for the handle, and GetInstance wraps each item handle in a new
 * Composition.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper around a CompositionList C++ object
/// </summary>
namespace DorroRo.Domain
{
    public class CompositionList : AbstractDalverexList<Composition>
    {
        [DllImport("dorroro.dll")]
        internal static extern int CompositionList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int CompositionList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void CompositionList_release(int list);

        internal CompositionList(int pointer) : base(pointer, CompositionList_getItem, CompositionList_getCount, CompositionList_release)
        {
        }

        internal override Composition GetInstance(int value)
        {
            return new Composition(value);
        }
    }
}
