/*
 * Exposes a native list of other indications as a typed list; items come back as OtherIndication
 * wrappers from GetInstance.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as OtherIndication.
    /// </summary>
    public class OtherIndicationList : AbstractDalverexList<OtherIndication>
    {
        [DllImport("dorroro.dll")]
        internal static extern int OtherIndicationList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int OtherIndicationList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void OtherIndicationList_release(int list);

        /// <summary>
        /// The get-item, count and release imports are passed to the base constructor along with
        /// the handle.
        /// </summary>
        internal OtherIndicationList(int pointer) : base(pointer, OtherIndicationList_getItem, OtherIndicationList_getCount, OtherIndicationList_release)
        {
        }

        /// <summary>
        /// Creates a new OtherIndication for the given raw handle on each call.
        /// </summary>
        internal override OtherIndication GetInstance(int value)
        {
            return new OtherIndication(value);
        }
    }
}
