/*
 * Binds the generic list base to the native calls for drug interaction class links. The
 * constructor hands the three native entry points to the base, which counts the list, fetches
 * items by index and releases the list handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as CommonNameGroupDrugInteractionClass.
    /// </summary>
    public class CommonNameGroupDrugInteractionClassList : AbstractDalverexList<CommonNameGroupDrugInteractionClass>
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupDrugInteractionClassList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupDrugInteractionClassList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupDrugInteractionClassList_release(int list);

        internal CommonNameGroupDrugInteractionClassList(int pointer) : base(pointer, CommonNameGroupDrugInteractionClassList_getItem, CommonNameGroupDrugInteractionClassList_getCount, CommonNameGroupDrugInteractionClassList_release)
        {
        }

        /// <summary>
        /// Builds a new bean per raw item on every enumeration, and that bean releases the value
        /// through its own release call.
        /// </summary>
        internal override CommonNameGroupDrugInteractionClass GetInstance(int value)
        {
            return new CommonNameGroupDrugInteractionClass(value);
        }
    }
}
