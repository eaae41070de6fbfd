/*
 * Exposes a native list of galenics. The base receives the item-by-index, count and release
 * functions, and GetInstance wraps each handle as a Galenic.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class GalenicList : AbstractDalverexList<Galenic>
    {
        [DllImport("dorroro.dll")]
        internal static extern int GalenicList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int GalenicList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void GalenicList_release(int list);

        internal GalenicList(int pointer) : 
            base(
                pointer,
                GalenicList_getItem,
                GalenicList_getCount,
                GalenicList_release
                ) {}

        internal override Galenic GetInstance(int value)
        {
            // Every call yields a separate wrapper object.
            return new Galenic(value);
        }
    }
}
