/*
 * Wraps a native posology duration and reads its duration type and integer value through the
 * handle each time a property is read. The handle is released once, by Dispose or otherwise by the
 * finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Posology duration.
    /// </summary>
    public class PosologyDuration : DalverexBean
    {
        [DllImport("dorroro.dll", EntryPoint = "PosologyDuration_getType")]
        internal static extern DurationType PosologyDuration_getType(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDuration_getValue")]
        internal static extern Int32 PosologyDuration_getValue(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDuration_release")]
        internal static extern void PosologyDuration_release(Int32 list);

        internal PosologyDuration(Int32 pointer) : base(pointer)
        { }

        ~PosologyDuration()
        {
            if (_pointer != 0)
            {
                PosologyDuration_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                PosologyDuration_release(_pointer);
            }
            // With the handle zeroed, the finalizer's check skips the release that was already
            // done here.
            _pointer = 0;
        }

        /// <summary>
        /// The duration type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public DurationType Type
        {
            get
            {
                return PosologyDuration_getType(this._pointer);
            }
        }



        /// <summary>
        /// The duration of usage. Only relevent when type is UNIT.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public Int32 Value
        {
            get
            {
                // The value is returned without looking at Type. Reading it when Type is not UNIT
                // still yields a number, which the summary marks as not relevant.
                return PosologyDuration_getValue(this._pointer);
            }
        }
    }
}
