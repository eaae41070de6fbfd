/*
 * Turns an int handle to a native list of Atc records into a typed list. It passes the base the
 * native getItem, getCount and release functions and wraps each item handle in a new Atc.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    public class AtcList : AbstractDalverexList<Atc>
    {
    

        [DllImport("dorroro.dll")] internal static extern int AtcList_getItem(int list, int index);
        [DllImport("dorroro.dll")] internal static extern int AtcList_getCount(int list);
        [DllImport("dorroro.dll")] internal static extern void AtcList_release(int list);
        internal AtcList(int pointer) : base(pointer, AtcList_getItem, AtcList_getCount, AtcList_release) {}
        internal override Atc GetInstance(int value) { return new Atc(value); }
    }
}
