/*
 * Typed list over a native Ald list. The constructor passes the base list the native functions for
 * fetching an item by index, counting and releasing, and GetInstance wraps a raw item handle in a
 * new Ald.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
public class AldList : AbstractDalverexList<Ald> {

    #region P/Invoke managed methods
    [DllImport("dorroro.dll")]
    internal static extern int AldList_getItem(int list, int index);

    [DllImport("dorroro.dll")]
    internal static extern int AldList_getCount(int list);

    [DllImport("dorroro.dll")]
    internal static extern void AldList_release(int list);
    #endregion

    internal AldList(int pointer) : base(pointer, AldList_getItem, AldList_getCount, AldList_release) {}

    internal override Ald GetInstance(int value) {
        return new Ald(value);
    }
}
}
