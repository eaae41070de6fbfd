/*
 * Groups three native collections held by one dorroro.dll object: restricted prescriptions,
 * specialist centers and specialists. Each is exposed as a list wrapper over the handle the
 * library returns. The grouping object lives behind an integer handle that Dispose or the
 * finalizer releases once. A list type over native collections of these groupings follows the same
 * pattern as the other domain lists.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class RestrictedPrescriptions : DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern int RestrictedPrescriptions_getPrescriptionsRestricted(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int RestrictedPrescriptions_getSpecialistCenters(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int RestrictedPrescriptions_getSpecialists(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void RestrictedPrescriptions_release(int list);

        internal RestrictedPrescriptions(int pointer) : base(pointer)
        {
        }

        ~RestrictedPrescriptions()
        {
            if (this._pointer != 0)
            {
                RestrictedPrescriptions_release(this._pointer);
            }
        }

        /// <summary>
        /// Sets the handle to 0 after releasing, so neither a repeated Dispose nor the finalizer
        /// releases it again.
        /// </summary>
        public void Dispose()
        {
            if (this._pointer != 0)
            {
                RestrictedPrescriptions_release(this._pointer);
            }
            this._pointer = 0;
        }
        public RestrictedPrescriptionList PrescriptionsRestricted
        {
            get
            {
                // The returned handle is wrapped as it is, with no zero check, and each read
                // creates a new list wrapper.
                return new RestrictedPrescriptionList(RestrictedPrescriptions_getPrescriptionsRestricted(this._pointer));
            }
        }

        public SpecialistCenterList SpecialistCenters
        {
            get
            {
                return new SpecialistCenterList(RestrictedPrescriptions_getSpecialistCenters(this._pointer));
            }
        }

        public SpecialistList Specialists
        {
            get
            {
                return new SpecialistList(RestrictedPrescriptions_getSpecialists(this._pointer));
            }
        }
    }

    public class RestrictedPrescriptionsList : AbstractDalverexList<RestrictedPrescriptions>
    {
        [DllImport("dorroro.dll")]
        internal static extern int RestrictedPrescriptionsList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int RestrictedPrescriptionsList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void RestrictedPrescriptionsList_release(int list);

        internal RestrictedPrescriptionsList(int pointer) : base(pointer, RestrictedPrescriptionsList_getItem, RestrictedPrescriptionsList_getCount, RestrictedPrescriptionsList_release)
        {
        }

        /// <summary>
        /// Wraps an item handle in a RestrictedPrescriptions grouping.
        /// </summary>
        internal override RestrictedPrescriptions GetInstance(int value)
        {
            return new RestrictedPrescriptions(value);
        }
    }
}
