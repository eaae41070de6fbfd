/*
 * Presents an int handle to a native collection of Apparatus records as a typed list. It gives the
 * base class the native item, count and release functions for that collection.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    public class ApparatusList : AbstractDalverexList<Apparatus>
    {
    

        [DllImport("dorroro.dll")] internal static extern int ApparatusList_getItem(int list, int index);
        [DllImport("dorroro.dll")] internal static extern int ApparatusList_getCount(int list);
        [DllImport("dorroro.dll")] internal static extern void ApparatusList_release(int list);
        internal ApparatusList(int pointer) : base(pointer, ApparatusList_getItem, ApparatusList_getCount, ApparatusList_release) {}
        /// <summary>
        /// Each call wraps one item handle in a new Apparatus.
        /// </summary>
        internal override Apparatus GetInstance(int value) { return new Apparatus(value); }
    }
}
