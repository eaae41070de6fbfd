/*
 * Presents a native vigilance list through the shared list base class. The constructor supplies
 * the handle and the imported item, count and release functions, and GetInstance maps each raw int
 * item to a Vigilance value by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class VigilanceList : AbstractDalverexList<Vigilance>
    {
        [DllImport("dorroro.dll")]
        private static extern int VigilanceList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int VigilanceList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void VigilanceList_release(int list);

        internal VigilanceList(int pointer) : base(pointer, VigilanceList_getItem, VigilanceList_getCount, VigilanceList_release) { }

        internal override Vigilance GetInstance(int value)
        {
            return (Vigilance)value;
        }
    }

}
