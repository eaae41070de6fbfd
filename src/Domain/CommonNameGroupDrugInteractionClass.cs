/*
 * Wraps a native link between a common name group and a drug interaction class. Both properties
 * call the native getter on each read, map a zero handle to null and wrap any other handle in a
 * new bean that releases it. This link's own handle is released by Dispose, which zeroes it so the
 * finalizer skips it, or else by the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// A drug interaction class of a common name group.
    /// </summary>
    public class CommonNameGroupDrugInteractionClass : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupDrugInteractionClass_getCommonNameGroup(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int CommonNameGroupDrugInteractionClass_getDrugInteractionClass(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void CommonNameGroupDrugInteractionClass_release(int list);

        internal CommonNameGroupDrugInteractionClass(int pointer) : base(pointer)
        {
        }

        ~CommonNameGroupDrugInteractionClass()
        {
            if (_pointer != 0)
            {
                CommonNameGroupDrugInteractionClass_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                CommonNameGroupDrugInteractionClass_release(_pointer);
            }
            _pointer = 0;
        }

        public CommonNameGroup CommonNameGroup
        {
            get
            {
                // A native result of 0 yields null; a nonzero result gives a fresh CommonNameGroup
                // on every read.
                int p = CommonNameGroupDrugInteractionClass_getCommonNameGroup(_pointer);
                return (p == 0) ? null : new CommonNameGroup(p);
            }
        }

        public DrugInteractionClass DrugInteractionClass
        {
            get
            {
                // The same rule applies to the interaction class: zero yields null, and anything
                // else yields a new DrugInteractionClass.
                int p = CommonNameGroupDrugInteractionClass_getDrugInteractionClass(_pointer);
                return (p == 0) ? null : new DrugInteractionClass(p);
            }
        }
    }
}
