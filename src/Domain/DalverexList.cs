/*
 * Binds the generic list base to the node-list entry points of dorroro.dll. Indexing, counting and
 * releasing go to native code, and each item handle is wrapped as a node.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
    /// <summary>
    /// Typed list of classification nodes; each item is wrapped as a Dalverex.
    /// </summary>
    public class DalverexList: AbstractDalverexList<Dalverex> {
        /// <summary>
        /// Passes the list handle and its native item, count and release functions to the base.
        /// </summary>
        internal DalverexList(int pointer): base(pointer, DalverexList_getItem, DalverexList_getCount, DalverexList_release) {}
        /// <summary>
        /// Wraps the given item handle in a new node object; the node then owns that handle and
        /// releases it itself.
        /// </summary>
        internal override Dalverex GetInstance(int value) {
            return new Dalverex(value);
        }

        [DllImport("dorroro.dll")]
        internal static extern int DalverexList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int DalverexList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void DalverexList_release(int list);
    }
}
