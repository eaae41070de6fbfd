/*
 * Presents a native list of alert types through the shared list base class. The constructor hands
 * over the handle and the imported item, count and release functions, and GetInstance turns each
 * raw int item into an AlertType by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class AlertTypeList : AbstractDalverexList<AlertType>
    {
        [DllImport("dorroro.dll")]
        private static extern int AlertTypeList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int AlertTypeList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void AlertTypeList_release(int list);

        internal AlertTypeList(int pointer) : base(pointer, AlertTypeList_getItem, AlertTypeList_getCount, AlertTypeList_release) { }

        internal override AlertType GetInstance(int value)
        {
            return (AlertType)value;
        }
    }

}
