/*
 * Presents a native list of substance types through the list base class. The constructor supplies
 * the handle and the imported item, count and release functions, and GetInstance converts each raw
 * int item to a SubstanceType by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class SubstanceTypeList : AbstractDalverexList<SubstanceType>
    {
        [DllImport("dorroro.dll")]
        private static extern int SubstanceTypeList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int SubstanceTypeList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void SubstanceTypeList_release(int list);

        internal SubstanceTypeList(int pointer) : base(pointer, SubstanceTypeList_getItem, SubstanceTypeList_getCount, SubstanceTypeList_release) { }

        internal override SubstanceType GetInstance(int value)
        {
            return (SubstanceType)value;
        }
    }
}
