/*
 * Typed list over a native AldAtc list. The constructor hands the base list the native item, count
 * and release functions, and GetInstance wraps an item handle in a new AldAtc, which releases it
 * on Dispose or finalization.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
public class AldAtcList : AbstractDalverexList<AldAtc> {

    #region P/Invoke managed methods
    [DllImport("dorroro.dll")]
    internal static extern int AldAtcList_getItem(int list, int index);

    [DllImport("dorroro.dll")]
    internal static extern int AldAtcList_getCount(int list);

    [DllImport("dorroro.dll")]
    internal static extern void AldAtcList_release(int list);
    #endregion

    internal AldAtcList(int pointer) : base(pointer, AldAtcList_getItem, AldAtcList_getCount, AldAtcList_release) {}

    internal override AldAtc GetInstance(int value) {
        return new AldAtc(value);
    }
}
}
