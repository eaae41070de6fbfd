/*
 * Binds the generic list base to the warning-comment list entry points of dorroro.dll, wrapping
 * each item handle as a WarningCommentCouple.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
    public class WarningCommentCoupleList: AbstractDalverexList<WarningCommentCouple> {
        /// <summary>
        /// Hands the base the list handle and the native item, count and release functions.
        /// </summary>
        internal WarningCommentCoupleList(int pointer): base(pointer, WarningCommentCoupleList_getItem, WarningCommentCoupleList_getCount, WarningCommentCoupleList_release) {}
        /// <summary>
        /// Wraps the given item handle in a new couple object, which takes over releasing it.
        /// </summary>
        internal override WarningCommentCouple GetInstance(int value) {
            return new WarningCommentCouple(value);
        }

        [DllImport("dorroro.dll")]
        internal static extern int WarningCommentCoupleList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int WarningCommentCoupleList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void WarningCommentCoupleList_release(int list);
    }
}
