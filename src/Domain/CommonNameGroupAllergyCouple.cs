/*
 * Wraps one native alert couple that pairs a common name group with an allergy. Both properties
 * fetch the linked handle from the native library on each read and wrap it in a new bean. This
 * object's own handle is released by Dispose, which zeroes it, or else by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Alert couple of a common name group and an allergy class.
    /// </summary>
    public class CommonNameGroupAllergyCouple : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupAllergyCouple_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupAllergyCouple_getAllergy(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupAllergyCouple_release(int list);

        internal CommonNameGroupAllergyCouple(int pointer) : base(pointer)
        {
        }

        ~CommonNameGroupAllergyCouple()
        {
            if (_pointer != 0)
            {
                CommonNameGroupAllergyCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupAllergyCouple_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // Zero from the native call means there is no group and yields null; for example,
                // a returned value of 0 gives null rather than a wrapper.
                int p = CommonNameGroupAllergyCouple_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public Allergy Allergy
        {
            get
            {
                // The same zero-to-null rule applies to the allergy side of the couple.
                int p = CommonNameGroupAllergyCouple_getAllergy(_pointer);
                return (p == 0) ? null : new Allergy(p);
            }
        }
    }
}
