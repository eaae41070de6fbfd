/*
 * Typed list over a native Allergy list. The constructor hands the base list the native item,
 * count and release functions, and GetInstance wraps each item handle in a new Allergy, which
 * releases it on Dispose or finalization.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
public class AllergyList : AbstractDalverexList<Allergy> {

    #region P/Invoke managed methods
    [DllImport("dorroro.dll")]
    internal static extern int AllergyList_getItem(int list, int index);

    [DllImport("dorroro.dll")]
    internal static extern int AllergyList_getCount(int list);

    [DllImport("dorroro.dll")]
    internal static extern void AllergyList_release(int list);
    #endregion

    internal AllergyList(int pointer) : base(pointer, AllergyList_getItem, AllergyList_getCount, AllergyList_release) {}

    internal override Allergy GetInstance(int value) {
        return new Allergy(value);
    }
}
}
