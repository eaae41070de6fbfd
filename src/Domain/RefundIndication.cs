/*
 * Exposes a native refund record from dorroro.dll: the linked indication, a rate percentage and a
 * rate value string. Each getter calls the library every time it is read. A list wrapper covers
 * native collections of such records. An instance is tied to one integer handle that Dispose or
 * the finalizer releases only once. After Dispose, getters pass 0 to the native functions.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Information de remboursement des produits
    /// </summary>
    public class RefundIndication : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int RefundIndication_getIndication(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int RefundIndication_getRefundingRatePercentage(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr RefundIndication_getRefundingRateValue(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void RefundIndication_release(int list);

        internal RefundIndication(int pointer) : base(pointer)
        {
        }

        ~RefundIndication()
        {
            if (this._pointer != 0)
            {
                RefundIndication_release(this._pointer);
            }
        }

        /// <summary>
        /// Zeroing the handle after release makes a second Dispose, and the later finalizer, skip
        /// the native release.
        /// </summary>
        public void Dispose()
        {
            if (this._pointer != 0)
            {
                RefundIndication_release(this._pointer);
            }
            this._pointer = 0;
        }


        /// <summary>
        /// Indication associée au taux de remboursement
        /// </summary>
        public Indication Indication
        {
            get
            {
                // A zero handle means no linked indication, so null is returned. Otherwise each
                // read builds a new Indication wrapper around the returned handle.
                int pointer = RefundIndication_getIndication(this._pointer);
                if(pointer != 0)
                {
                    return new Indication(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// Pourcentage du taux de remboursement
        /// </summary>
        public int RefundingRatePercentage
        {
            get
            {
                // Passed through with no scaling, so the integer from the library is the value
                // callers see.
                return RefundIndication_getRefundingRatePercentage(this._pointer);
            }
        }

        /// <summary>
        /// Valeur du taux de remboursement
        /// </summary>
        public string RefundingRateValue
        {
            get
            {
                // The rate value comes back as a native ANSI string that is copied into managed
                // memory, and a zero pointer yields null.
                return Marshal.PtrToStringAnsi(RefundIndication_getRefundingRateValue(this._pointer));
            }
        }
    }

    public class RefundIndicationList : AbstractDalverexList<RefundIndication>
    {
        [DllImport("dorroro.dll")]
        internal static extern int RefundIndicationList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int RefundIndicationList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void RefundIndicationList_release(int list);

        internal RefundIndicationList(int pointer) : base(pointer, RefundIndicationList_getItem, RefundIndicationList_getCount, RefundIndicationList_release)
        {
        }

        /// <summary>
        /// Wraps each item handle given to this override in its own RefundIndication.
        /// </summary>
        internal override RefundIndication GetInstance(int value)
        {
            return new RefundIndication(value);
        }
    }
}
