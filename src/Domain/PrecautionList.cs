/*
 * Presents a native list of precautions as a typed list. The native item, count and release
 * functions are passed to AbstractDalverexList. GetInstance builds a Precaution from an item
 * handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as Precaution.
    /// </summary>
    public class PrecautionList : AbstractDalverexList<Precaution>
    {
        [DllImport("dorroro.dll")]
        internal static extern int PrecautionList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int PrecautionList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void PrecautionList_release(int list);

        internal PrecautionList(int pointer) : base(pointer, PrecautionList_getItem, PrecautionList_getCount, PrecautionList_release)
        {
        }

        /// <summary>
        /// Each call returns a new Precaution. That Precaution releases the item handle on Dispose
        /// or finalization.
        /// </summary>
        internal override Precaution GetInstance(int value)
        {
            return new Precaution(value);
        }
    }
}
