/*
 * Exposes a native list of indications. The constructor hands the base the native item-by-index,
 * count and release functions, and GetInstance wraps each handle in an Indication.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class IndicationList : AbstractDalverexList<Indication>
    {
        [DllImport("dorroro.dll")]
        internal static extern int IndicationList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int IndicationList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void IndicationList_release(int list);

        internal IndicationList(int pointer) : 
            base(
                pointer,
                IndicationList_getItem,
                IndicationList_getCount,
                IndicationList_release
                ) {}

        internal override Indication GetInstance(int value)
        {
            // Every call gives a new Indication around the item handle.
            return new Indication(value);
        }
    }
}
