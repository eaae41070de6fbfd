/*
 * Presents a native list of unit types through the list base class. The constructor supplies the
 * handle and the imported item, count and release functions, and GetInstance converts each raw int
 * item to a UnitType by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class UnitTypeList : AbstractDalverexList<UnitType>
    {
        [DllImport("dorroro.dll")]
        private static extern int UnitTypeList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int UnitTypeList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void UnitTypeList_release(int list);

        internal UnitTypeList(int pointer) : base(pointer, UnitTypeList_getItem, UnitTypeList_getCount, UnitTypeList_release) { }

        internal override UnitType GetInstance(int value)
        {
            return (UnitType)value;
        }
    }
}
