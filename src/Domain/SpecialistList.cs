using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List view over native specialists, using the native item, count and release functions.
    /// </summary>
    public class SpecialistList : AbstractDalverexList<Specialist>
    {
        /**
         * Get an element at a given index.
         * @param list The instance of list.
         * @param index The index required.
         * @return The Specialist element.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SpecialistList_getItem(int list, int index);
        /**
         * Get the list's element number.
         * @param list The instance of list.
         * @return the native list size.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SpecialistList_getCount(int list);
        /**
         * Destructor.
         * @param list Native pointer.
         */
        [DllImport("dorroro.dll")]
        internal static extern void SpecialistList_release(int list);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SpecialistList(int pointer) : base(
            pointer,
            SpecialistList_getItem,
            SpecialistList_getCount,
            SpecialistList_release)
        {
        }

        /**
         *
         * @param value Value to instantiate.
         * @return Instantiated object.
         */
        internal override Specialist GetInstance(int value)
        {
            // Wraps an item handle returned by SpecialistList_getItem. The wrapper owns its
            // release.
            return new Specialist(value);
        }
    }
}
