/*
 * Presents a native list handle as a typed list of common name group precautions. The item, count
 * and release entry points of dorroro.dll go to AbstractDalverexList through the constructor.
 * GetInstance turns each raw item handle into a CommonNameGroupPrecaution bean.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as CommonNameGroupPrecaution.
    /// </summary>
    public class CommonNameGroupPrecautionList : AbstractDalverexList<CommonNameGroupPrecaution>
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecautionList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupPrecautionList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupPrecautionList_release(int list);

        internal CommonNameGroupPrecautionList(int pointer) : base(pointer, CommonNameGroupPrecautionList_getItem, CommonNameGroupPrecautionList_getCount, CommonNameGroupPrecautionList_release)
        {
        }

        /// <summary>
        /// The item handle is wrapped as given. A 0 handle is not turned into null here.
        /// </summary>
        internal override CommonNameGroupPrecaution GetInstance(int value)
        {
            return new CommonNameGroupPrecaution(value);
        }
    }
}
