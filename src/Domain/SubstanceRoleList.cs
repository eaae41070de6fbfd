/*
 * Presents a native list of substance roles through the list base class. The constructor supplies
 * the handle and the imported item, count and release functions, and GetInstance converts each raw
 * int item to a SubstanceRole by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class SubstanceRoleList : AbstractDalverexList<SubstanceRole>
    {
        [DllImport("dorroro.dll")]
        private static extern int SubstanceRoleList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int SubstanceRoleList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void SubstanceRoleList_release(int list);

        internal SubstanceRoleList(int pointer) : base(pointer, SubstanceRoleList_getItem, SubstanceRoleList_getCount, SubstanceRoleList_release) { }

        internal override SubstanceRole GetInstance(int value)
        {
            return (SubstanceRole)value;
        }
    }
}
