/*
 * Presents a native list handle as a typed list of CIM10 precaution couples. The list is read
 * through item, count and release entry points of dorroro.dll. The constructor passes these three
 * functions to AbstractDalverexList. GetInstance wraps each raw item handle as a
 * CommonNameGroupPrecautionCim10.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as CommonNameGroupPrecautionCim10.
    /// </summary>
    public class CommonNameGroupPrecautionCim10List : AbstractDalverexList<CommonNameGroupPrecautionCim10>
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecautionCim10List_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecautionCim10List_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupPrecautionCim10List_release(int list);

        internal CommonNameGroupPrecautionCim10List(int pointer) : base(pointer, CommonNameGroupPrecautionCim10List_getItem, CommonNameGroupPrecautionCim10List_getCount, CommonNameGroupPrecautionCim10List_release)
        {
        }

        /// <summary>
        /// Wraps the given handle directly, without a check for 0.
        /// </summary>
        internal override CommonNameGroupPrecautionCim10 GetInstance(int value)
        {
            return new CommonNameGroupPrecautionCim10(value);
        }
    }
}
