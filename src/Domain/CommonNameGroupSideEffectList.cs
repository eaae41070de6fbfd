/*
 * Presents a native list handle as a typed list of common name group side effects. Three
 * dorroro.dll functions supply an item by index, the count, and the release of the list. The
 * constructor forwards them to AbstractDalverexList. GetInstance wraps each raw item handle as a
 * CommonNameGroupSideEffect.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as CommonNameGroupSideEffect.
    /// </summary>
    public class CommonNameGroupSideEffectList : AbstractDalverexList<CommonNameGroupSideEffect>
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupSideEffectList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupSideEffectList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupSideEffectList_release(int list);

        internal CommonNameGroupSideEffectList(int pointer) : base(pointer, CommonNameGroupSideEffectList_getItem, CommonNameGroupSideEffectList_getCount, CommonNameGroupSideEffectList_release)
        {
        }

        /// <summary>
        /// Wraps the given handle without checking it for 0.
        /// </summary>
        internal override CommonNameGroupSideEffect GetInstance(int value)
        {
            return new CommonNameGroupSideEffect(value);
        }
    }
}
