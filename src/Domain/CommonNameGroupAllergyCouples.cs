/*
 * Wraps a native holder of common name group and allergy couples. Its one property fetches the
 * native couple list and wraps it as an enumerable list. Its own handle is released by Dispose,
 * which zeroes it, or else by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Alerts of common name groups on allergy classes, holding their couples.
    /// </summary>
    public class CommonNameGroupAllergyCouples : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupAllergyCouples_getCouples(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupAllergyCouples_release(int list);

        internal CommonNameGroupAllergyCouples(int pointer) : base(pointer)
        {
        }

        ~CommonNameGroupAllergyCouples()
        {
            if (_pointer != 0)
            {
                CommonNameGroupAllergyCouples_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupAllergyCouples_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroupAllergyCoupleList Couples
        {
            get
            {
                // Zero means there is no list and yields null. Otherwise a new list wrapper is
                // built on every read, and enumerating that wrapper fetches the couples one by
                // one.
                int p = CommonNameGroupAllergyCouples_getCouples(_pointer);
                return (p == 0) ? null : new CommonNameGroupAllergyCoupleList(p);
            }
        }
    }
}
