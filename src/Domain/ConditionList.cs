/*
 * Exposes a native list of conditions. The base list type gets this list's native item, count and
 * release functions, and GetInstance turns each item handle into a new Condition wrapper.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper around a ConditionList C++ object
/// </summary>
namespace DorroRo.Domain
{
    public class ConditionList : AbstractDalverexList<Condition>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ConditionList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ConditionList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ConditionList_release(int list);

        internal ConditionList(int pointer) : base(pointer, ConditionList_getItem, ConditionList_getCount, ConditionList_release)
        {
        }

        internal override Condition GetInstance(int value)
        {
            return new Condition(value);
        }
    }
}
