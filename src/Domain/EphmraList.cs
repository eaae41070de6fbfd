/*
 * Presents a native list of Ephmra records through the list base class, passing it the handle and
 * the imported item, count and release functions.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class EphmraList : AbstractDalverexList<Ephmra>
    {
        [DllImport("dorroro.dll")]
        internal static extern int EphmraList_getItem(int list, int index);
        [DllImport("dorroro.dll")]
        internal static extern int EphmraList_getCount(int list);
        [DllImport("dorroro.dll")]
        internal static extern void EphmraList_release(int list);

        internal EphmraList(int pointer) : base(pointer, EphmraList_getItem, EphmraList_getCount, EphmraList_release) { }

        /// <summary>
        /// Each int item here is a native record handle, so it is wrapped in a new Ephmra rather
        /// than cast.
        /// </summary>
        internal override Ephmra GetInstance(int value)
        {
            return new Ephmra(value);
        }
    }
}
