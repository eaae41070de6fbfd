/*
 * Exposes a native list of conservation cautions. The base list type receives this list's native
 * item, count and release functions for the handle, and GetInstance wraps each item handle it is
 * given in a new ConservationCaution.
 */
using System.Runtime.InteropServices;

/// <summary>
/// Wrapper around a ConservationCautionList C++ object
/// </summary>
namespace DorroRo.Domain
{
    public class ConservationCautionList : AbstractDalverexList<ConservationCaution>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ConservationCautionList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ConservationCautionList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ConservationCautionList_release(int list);

        internal ConservationCautionList(int pointer) : base(pointer, ConservationCautionList_getItem, ConservationCautionList_getCount, ConservationCautionList_release)
        {
        }

        internal override ConservationCaution GetInstance(int value)
        {
            return new ConservationCaution(value);
        }
    }
}
