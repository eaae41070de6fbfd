using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List view over native simple posology alerts. Item access, count and release are delegated
    /// to the native functions.
    /// </summary>
    public class SimplePosologyAlertList : AbstractDalverexList<SimplePosologyAlert>
    {
        /**
         * Get an element at a given index.
         * @param list The instance of list.
         * @param index The index required.
         * @return The SimplePosologyAlert element.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SimplePosologyAlertList_getItem(int list, int index);
        /**
         * Get the list's element number.
         * @param list The instance of list.
         * @return the native list size.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SimplePosologyAlertList_getCount(int list);
        /**
         * Destructor.
         * @param list Native pointer.
         */
        [DllImport("dorroro.dll")]
        internal static extern void SimplePosologyAlertList_release(int list);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SimplePosologyAlertList(int pointer) : base(
            pointer,
            SimplePosologyAlertList_getItem,
            SimplePosologyAlertList_getCount,
            SimplePosologyAlertList_release)
        {
        }

        /**
         *
         * @param value Value to instantiate.
         * @return Instantiated object.
         */
        internal override SimplePosologyAlert GetInstance(int value)
        {
            // Wraps an item handle returned by SimplePosologyAlertList_getItem.
            return new SimplePosologyAlert(value);
        }
    }
}
