/*
 * Adapts an int handle to a native list of Asmr records into a typed list. The base gets the
 * native getItem, getCount and release calls, and each item handle becomes a new Asmr.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    public class AsmrList : AbstractDalverexList<Asmr>
    {
    

        [DllImport("dorroro.dll")] internal static extern int AsmrList_getItem(int list, int index);
        [DllImport("dorroro.dll")] internal static extern int AsmrList_getCount(int list);
        [DllImport("dorroro.dll")] internal static extern void AsmrList_release(int list);
        internal AsmrList(int pointer) : base(pointer, AsmrList_getItem, AsmrList_getCount, AsmrList_release) {}
        internal override Asmr GetInstance(int value) { return new Asmr(value); }
    }
}
