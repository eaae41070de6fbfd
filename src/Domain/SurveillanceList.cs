using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List view over native surveillance items, using the native item, count and release
    /// functions.
    /// </summary>
    public class SurveillanceList : AbstractDalverexList<Surveillance>
    {
        /**
         * Get an element at a given index.
         * @param list The instance of list.
         * @param index The index required.
         * @return The Surveillance element.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SurveillanceList_getItem(int list, int index);
        /**
         * Get the list's element number.
         * @param list The instance of list.
         * @return the native list size.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SurveillanceList_getCount(int list);
        /**
         * Destructor.
         * @param list Native pointer.
         */
        [DllImport("dorroro.dll")]
        internal static extern void SurveillanceList_release(int list);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SurveillanceList(int pointer) : base(
            pointer,
            SurveillanceList_getItem,
            SurveillanceList_getCount,
            SurveillanceList_release)
        {
        }

        /**
         *
         * @param value Value to instantiate.
         * @return Instantiated object.
         */
        internal override Surveillance GetInstance(int value)
        {
            // Wraps an item handle returned by SurveillanceList_getItem. The wrapper owns its
            // release.
            return new Surveillance(value);
        }
    }
}
