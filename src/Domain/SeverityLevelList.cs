/*
 * Presents a native list of severity levels through the list base class. The constructor supplies
 * the handle and the imported item, count and release functions, and GetInstance converts each raw
 * int item to a SeverityLevel by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class SeverityLevelList : AbstractDalverexList<SeverityLevel>
    {
        [DllImport("dorroro.dll")]
        private static extern int SeverityLevelList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int SeverityLevelList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void SeverityLevelList_release(int list);

        internal SeverityLevelList(int pointer) : base(pointer, SeverityLevelList_getItem, SeverityLevelList_getCount, SeverityLevelList_release) { }

        internal override SeverityLevel GetInstance(int value)
        {
            return (SeverityLevel)value;
        }
    }
}
