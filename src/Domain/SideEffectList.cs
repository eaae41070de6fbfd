using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List view over a native side-effect collection. The base class uses the three native
    /// functions for item access, count and release.
    /// </summary>
    public class SideEffectList : AbstractDalverexList<SideEffect>
    {
        /**
         * Get an element at a given index.
         * @param list The instance of list.
         * @param index The index required.
         * @return The SideEffect element.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SideEffectList_getItem(int list, int index);
        /**
         * Get the list's element number.
         * @param list The instance of list.
         * @return the native list size.
         */
        [DllImport("dorroro.dll")]
        internal static extern int SideEffectList_getCount(int list);
        /**
         * Destructor.
         * @param list Native pointer.
         */
        [DllImport("dorroro.dll")]
        internal static extern void SideEffectList_release(int list);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal SideEffectList(int pointer) : base(
            pointer,
            SideEffectList_getItem,
            SideEffectList_getCount,
            SideEffectList_release)
        {
        }

        /**
         *
         * @param value Value to instantiate.
         * @return Instantiated object.
         */
        internal override SideEffect GetInstance(int value)
        {
            // Wraps a native item handle from SideEffectList_getItem. Each wrapper frees its own
            // handle when disposed or collected.
            return new SideEffect(value);
        }
    }
}
