/*
 * Wraps a native container that pairs simple posology alerts with a list of posology descriptors.
 * Each part is read through the stored handle every time its property is read. The native object
 * is released once, by Dispose or otherwise by the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// PosologyDescriptor container.
    /// </summary>
    public class PosologyDescriptors : DalverexBean
    {
        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptors_getAlerts")]
        internal static extern Int32 PosologyDescriptors_getAlerts(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptors_getDescriptors")]
        internal static extern Int32 PosologyDescriptors_getDescriptors(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptors_release")]
        internal static extern void PosologyDescriptors_release(Int32 list);

        internal PosologyDescriptors(Int32 pointer) : base(pointer)
        { }

        ~PosologyDescriptors()
        {
            if (_pointer != 0)
            {
                PosologyDescriptors_release(_pointer);
            }
        }

        /// <summary>
        /// Dispose zeroes the handle after releasing it, so the finalizer's nonzero check does not
        /// release it a second time.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PosologyDescriptors_release(_pointer);
            }
            _pointer = 0;
        }


        /// <summary>
        /// Simple posology alerts.
        /// </summary>
        /// <value>
        /// The alerts.
        /// </value>
        public SimplePosologyAlertList Alerts
        {
            get
            {
                // Both list getters wrap the returned handle without a zero check, so they never
                // return null, and each read creates a new list wrapper.
                return new SimplePosologyAlertList(PosologyDescriptors_getAlerts(this._pointer));
            }
        }

        /// <summary>
        /// The posology descriptors.
        /// </summary>
        /// <value>
        /// The descriptors.
        /// </value>
        public PosologyDescriptorList Descriptors
        {
            get
            {
                return new PosologyDescriptorList(PosologyDescriptors_getDescriptors(this._pointer));
            }
        }
    }
}
