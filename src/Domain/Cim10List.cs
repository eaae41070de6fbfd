/*
 * Adapts an int handle to a native list of Cim10 records into a typed list. It gives the base the
 * native getItem, getCount and release functions and wraps each item handle in a new Cim10.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    public class Cim10List : AbstractDalverexList<Cim10>
    {
    

        [DllImport("dorroro.dll")] internal static extern int Cim10List_getItem(int list, int index);
        [DllImport("dorroro.dll")] internal static extern int Cim10List_getCount(int list);
        [DllImport("dorroro.dll")] internal static extern void Cim10List_release(int list);
        internal Cim10List(int pointer) : base(pointer, Cim10List_getItem, Cim10List_getCount, Cim10List_release) {}
        internal override Cim10 GetInstance(int value) { return new Cim10(value); }
    }
}
