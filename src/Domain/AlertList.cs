/*
 * Typed list over a native Alert list. The constructor hands the base list the native item, count
 * and release functions, and GetInstance wraps each item handle in a new Alert, which releases it
 * on Dispose or finalization.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
public class AlertList : AbstractDalverexList<Alert> {

    #region P/Invoke managed methods
    [DllImport("dorroro.dll")]
    internal static extern int AlertList_getItem(int list, int index);

    [DllImport("dorroro.dll")]
    internal static extern int AlertList_getCount(int list);

    [DllImport("dorroro.dll")]
    internal static extern void AlertList_release(int list);
    #endregion

    internal AlertList(int pointer) : base(pointer, AlertList_getItem, AlertList_getCount, AlertList_release) {}

    internal override Alert GetInstance(int value) {
        return new Alert(value);
    }
}
}
