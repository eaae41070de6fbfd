/*
 * Wraps a native restricted-prescription record from dorroro.dll, exposing a code, a treatment
 * duration with its unit, an id and a name. A list type wraps native collections of these records.
 * Text fields are copied from ANSI strings returned by the library, numbers come back as given,
 * and the unit is a separate native object wrapped on demand. Every getter reads through the
 * stored handle, so calling one after Dispose passes 0 to the library.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class RestrictedPrescription : DalverexBean
    {
        /// <summary>
        /// Returns a pointer to an ANSI string that the getter copies but never frees.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern IntPtr RestrictedPrescription_getCode(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int RestrictedPrescription_getDuration(int instance);

        /// <summary>
        /// The int is a handle to a separate native unit object, which is wrapped below as a
        /// PosologyUnit.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern int RestrictedPrescription_getDurationUnit(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int RestrictedPrescription_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr RestrictedPrescription_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void RestrictedPrescription_release(int list);

        internal RestrictedPrescription(int pointer) : base(pointer)
        {
        }

        ~RestrictedPrescription()
        {
            if (this._pointer != 0)
            {
                RestrictedPrescription_release(this._pointer);
            }
        }

        /// <summary>
        /// Clearing the handle after release stops the finalizer from releasing the same native
        /// object a second time.
        /// </summary>
        public void Dispose()
        {
            if (this._pointer != 0)
            {
                RestrictedPrescription_release(this._pointer);
            }
            this._pointer = 0;
        }

        /// <summary>
        /// Code de l’indication limitant la prescription.
        /// </summary>
        public string Code
        {
            get
            {
                return Marshal.PtrToStringAnsi(RestrictedPrescription_getCode(this._pointer));
            }
        }

        /// <summary>
        /// Durée du traitement limitant la prescription.
        /// </summary>
        public int Duration
        {
            get
            {
                // The number alone carries no unit, so read it together with DurationUnit.
                return RestrictedPrescription_getDuration(this._pointer);
            }
        }

        /// <summary>
        /// Unité de la durée de prescription.
        /// </summary>
        public PosologyUnit DurationUnit
        {
            get
            {
                // Zero means no unit and maps to null. Any other value becomes a new PosologyUnit
                // wrapper on each read.
                int pointer = RestrictedPrescription_getDurationUnit(this._pointer);
                if(pointer != 0)
                {
                    return new PosologyUnit(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// Identifant de l’indication limitant la prescription.
        /// </summary>
        public int Id
        {
            get
            {
                return RestrictedPrescription_getId(this._pointer);
            }
        }

        /// <summary>
        /// Nom de l’indication limitant la prescription.
        /// </summary>
        public string Name
        {
            get
            {
                // Copies the ANSI name, and a zero pointer from the library gives null.
                return Marshal.PtrToStringAnsi(RestrictedPrescription_getName(this._pointer));
            }
        }
    }

    public class RestrictedPrescriptionList : AbstractDalverexList<RestrictedPrescription>
    {
        [DllImport("dorroro.dll")]
        internal static extern int RestrictedPrescriptionList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int RestrictedPrescriptionList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void RestrictedPrescriptionList_release(int list);

        internal RestrictedPrescriptionList(int pointer) : base(pointer, RestrictedPrescriptionList_getItem, RestrictedPrescriptionList_getCount, RestrictedPrescriptionList_release)
        {
        }

        /// <summary>
        /// Wraps an item handle in a RestrictedPrescription that releases it on Dispose or
        /// finalization.
        /// </summary>
        internal override RestrictedPrescription GetInstance(int value)
        {
            return new RestrictedPrescription(value);
        }
    }
}
