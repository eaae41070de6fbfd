/*
 * Turns a native list handle into RawAlertData items. The native item, count and release functions
 * go to the base list, and GetInstance wraps each handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as RawAlertData.
    /// </summary>
    public class RawAlertDataList : AbstractDalverexList<RawAlertData>
    {
        [DllImport("dorroro.dll")]
        internal static extern int RawAlertDataList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int RawAlertDataList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void RawAlertDataList_release(int list);

        internal RawAlertDataList(int pointer) : base(pointer, RawAlertDataList_getItem, RawAlertDataList_getCount, RawAlertDataList_release)
        {
        }

        internal override RawAlertData GetInstance(int value)
        {
            // A new RawAlertData is made per call, holding the item handle as given.
            return new RawAlertData(value);
        }
    }
}
