/*
 * Binds the generic list base to the native active substance information list. The constructor
 * passes the three native list calls to the base, which counts the list, fetches items by index
 * and releases the list handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Typed list over a native list handle; each item is wrapped as ActiveSubstanceInformation.
    /// </summary>
    public class ActiveSubstanceInformationList : AbstractDalverexList<ActiveSubstanceInformation>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ActiveSubstanceInformationList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ActiveSubstanceInformationList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ActiveSubstanceInformationList_release(int list);

        internal ActiveSubstanceInformationList(int pointer) : base(pointer, ActiveSubstanceInformationList_getItem, ActiveSubstanceInformationList_getCount, ActiveSubstanceInformationList_release)
        {
        }

        /// <summary>
        /// Wraps each raw item value in a new bean on every enumeration. That bean then releases
        /// the value through its own release call.
        /// </summary>
        internal override ActiveSubstanceInformation GetInstance(int value)
        {
            return new ActiveSubstanceInformation(value);
        }
    }
}
