using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List view over native Smr records, using the native item, count and release functions.
    /// </summary>
    public class SmrList : AbstractDalverexList<Smr>
    {
        /**
         * Get an element at a given index.
         * @param list The instance of list.
         * @param index The index required.
         * @return The Smr element.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SmrList_getItem(int list, int index);
        /**
         * Get the list's element number.
         * @param list The instance of list.
         * @return the native list size.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SmrList_getCount(int list);
        /**
         * Destructor.
         * @param list Native pointer.
         */
        [DllImport("dorroro.dll")]
        internal static extern void SmrList_release(int list);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SmrList(int pointer) : base(
            pointer,
            SmrList_getItem,
            SmrList_getCount,
            SmrList_release)
        {
        }

        /**
         *
         * @param value Value to instantiate.
         * @return Instantiated object.
         */
        internal override Smr GetInstance(int value)
        {
            // Wraps an item handle returned by SmrList_getItem.
            return new Smr(value);
        }
    }
}
