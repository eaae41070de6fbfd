/*
 * Presents a native SmrDegree list through the shared list base class. The constructor supplies
 * the handle and the imported item, count and release functions, and GetInstance maps each raw int
 * item to a SmrDegree by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class SmrDegreeList : AbstractDalverexList<SmrDegree>
    {
        [DllImport("dorroro.dll")]
        private static extern int SmrDegreeList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int SmrDegreeList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void SmrDegreeList_release(int list);

        internal SmrDegreeList(int pointer) : base(pointer, SmrDegreeList_getItem, SmrDegreeList_getCount, SmrDegreeList_release) { }

        internal override SmrDegree GetInstance(int value)
        {
            return (SmrDegree)value;
        }
    }
}
