using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List view over native specialist centers, using the native item, count and release
    /// functions.
    /// </summary>
    public class SpecialistCenterList : AbstractDalverexList<SpecialistCenter>
    {
        /**
         * Get an element at a given index.
         * @param list The instance of list.
         * @param index The index required.
         * @return The SpecialistCenter element.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SpecialistCenterList_getItem(int list, int index);
        /**
         * Get the list's element number.
         * @param list The instance of list.
         * @return the native list size.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SpecialistCenterList_getCount(int list);
        /**
         * Destructor.
         * @param list Native pointer.
         */
        [DllImport("dorroro.dll")]
        internal static extern void SpecialistCenterList_release(int list);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SpecialistCenterList(int pointer) : base(
            pointer,
            SpecialistCenterList_getItem,
            SpecialistCenterList_getCount,
            SpecialistCenterList_release)
        {
        }

        /**
         *
         * @param value Value to instantiate.
         * @return Instantiated object.
         */
        internal override SpecialistCenter GetInstance(int value)
        {
            // Wraps an item handle returned by SpecialistCenterList_getItem. The wrapper owns its
            // release.
            return new SpecialistCenter(value);
        }
    }
}
