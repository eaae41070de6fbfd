/*
 * Presents a native list of licencing statuses through the list base class. The constructor passes
 * the handle with the imported item, count and release functions, and GetInstance converts each
 * raw int item to a LicencingStatus by a cast.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class LicencingStatusList : AbstractDalverexList<LicencingStatus>
    {
        [DllImport("dorroro.dll")]
        private static extern int LicencingStatusList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        private static extern int LicencingStatusList_getCount(int list);
        [DllImport("dorroro.dll")]
        private static extern void LicencingStatusList_release(int list);

        internal LicencingStatusList(int pointer) : base(pointer, LicencingStatusList_getItem, LicencingStatusList_getCount, LicencingStatusList_release) { }

        internal override LicencingStatus GetInstance(int value)
        {
            return (LicencingStatus)value;
        }
    }
}
