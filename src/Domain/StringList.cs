/*
 * Reads a native list of strings. The base list gets the native item, count and release functions,
 * and GetInstance turns each item handle into a managed string.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item handle is read as a string.
    /// </summary>
    public class StringList : AbstractDalverexList<string>
    {
        [DllImport("dorroro.dll")]
        internal static extern int StringList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int StringList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void StringList_release(int list);

        [DllImport("dorroro.dll")]
        internal static extern System.IntPtr StringList_getString(int item);

        internal StringList(int pointer) : base(pointer, StringList_getItem, StringList_getCount, StringList_release)
        {
        }

        internal override string GetInstance(int value)
        {
            // The item handle is exchanged for a native string pointer, which is copied as ANSI
            // text. A zero pointer gives null.
            return Marshal.PtrToStringAnsi(StringList_getString(value));
        }
    }
}
