/*
 * Exposes a native list of galenic forms. The constructor wires the native item, count and release
 * functions into the base, and GetInstance wraps each item handle in a GalenicForm.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class GalenicFormList : AbstractDalverexList<GalenicForm>
    {
        [DllImport("dorroro.dll")]
        internal static extern int GalenicFormList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int GalenicFormList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void GalenicFormList_release(int list);

        internal GalenicFormList(int pointer) : 
            base(
                pointer,
                GalenicFormList_getItem,
                GalenicFormList_getCount,
                GalenicFormList_release
                ) {}

        internal override GalenicForm GetInstance(int value)
        {
            // Builds a new GalenicForm on every call, even for a handle seen before.
            return new GalenicForm(value);
        }
    }
}
