/*
 * Wraps a native handle that pairs a product or UCD id with a list of compositions. The id comes
 * back as a plain int. The compositions come back as a list handle, wrapped in a new
 * CompositionList on each read. Dispose releases the handle and zeroes _pointer, so the finalizer
 * releases it only when Dispose was skipped.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A product or UCD id and its compositions.
    /// </summary>
    public class ItemCompositionsCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int ItemCompositionsCouple_getItem(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int ItemCompositionsCouple_getCompositions(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void ItemCompositionsCouple_release(int list);

        internal ItemCompositionsCouple(int pointer) : base(pointer)
        {
        }

        ~ItemCompositionsCouple()
        {
            if (_pointer != 0)
            {
                ItemCompositionsCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                ItemCompositionsCouple_release(_pointer);
            }
            _pointer = 0;
        }

        public int Item
        {
            get
            {
                // The id is returned unchanged, so a 0 here is an ordinary value and is not mapped
                // to null.
                return ItemCompositionsCouple_getItem(_pointer);
            }
        }

        public CompositionList Compositions
        {
            get
            {
                // A new list wrapper is built per read. A 0 handle gives null rather than an empty
                // list.
                int p = ItemCompositionsCouple_getCompositions(_pointer);
                return (p == 0) ? null : new CompositionList(p);
            }
        }
    }
}
