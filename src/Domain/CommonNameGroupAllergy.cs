/*
 * Wraps a native link between a common name group and an allergy. Each property asks the native
 * library for the linked handle and wraps it in a new bean that releases that handle itself.
 * Dispose and the finalizer release only this link's own handle.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// An allergy of a common name group.
    /// </summary>
    public class CommonNameGroupAllergy : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupAllergy_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupAllergy_getAllergy(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupAllergy_release(int list);

        internal CommonNameGroupAllergy(int pointer) : base(pointer)
        {
        }

        ~CommonNameGroupAllergy()
        {
            if (_pointer != 0)
            {
                CommonNameGroupAllergy_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupAllergy_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // A zero handle means there is no linked group and yields null. Any other value
                // gets a new wrapper on each read, so two reads give two distinct objects.
                int p = CommonNameGroupAllergy_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public Allergy Allergy
        {
            get
            {
                // The allergy follows the same rule: zero yields null, and anything else yields a
                // fresh Allergy.
                int p = CommonNameGroupAllergy_getAllergy(_pointer);
                return (p == 0) ? null : new Allergy(p);
            }
        }
    }
}
