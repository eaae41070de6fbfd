/*
 * Presents a native list handle as a typed list of profile-bound precaution couples. Items are
 * read by index, the count is read, and the list is released, each through its own dorroro.dll
 * function. The constructor passes these three functions to AbstractDalverexList. GetInstance
 * wraps each raw item handle as a CommonNameGroupPrecautionEpp.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as CommonNameGroupPrecautionEpp.
    /// </summary>
    public class CommonNameGroupPrecautionEppList : AbstractDalverexList<CommonNameGroupPrecautionEpp>
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecautionEppList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecautionEppList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupPrecautionEppList_release(int list);

        internal CommonNameGroupPrecautionEppList(int pointer) : base(pointer, CommonNameGroupPrecautionEppList_getItem, CommonNameGroupPrecautionEppList_getCount, CommonNameGroupPrecautionEppList_release)
        {
        }

        /// <summary>
        /// Builds the item bean straight from the handle, without testing it for 0.
        /// </summary>
        internal override CommonNameGroupPrecautionEpp GetInstance(int value)
        {
            return new CommonNameGroupPrecautionEpp(value);
        }
    }
}
