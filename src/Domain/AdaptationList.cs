/*
 * Binds the generic list base to the native adaptation list calls, so enumerating it counts the
 * native list and fetches each item by index.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as Adaptation.
    /// </summary>
    public class AdaptationList : AbstractDalverexList<Adaptation>
    {
        [DllImport("dorroro.dll")]
        internal static extern int AdaptationList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int AdaptationList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void AdaptationList_release(int list);

        internal AdaptationList(int pointer) : base(pointer, AdaptationList_getItem, AdaptationList_getCount, AdaptationList_release)
        {
        }

        /// <summary>
        /// A new Adaptation is built for each item on every pass, and it owns that value's release.
        /// </summary>
        internal override Adaptation GetInstance(int value)
        {
            return new Adaptation(value);
        }
    }
}
