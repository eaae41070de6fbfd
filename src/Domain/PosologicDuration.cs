/*
 * Wraps a native duration record from dorroro.dll behind an integer handle, reading its unit and
 * numeric value through P/Invoke each time a property is read. The handle comes in through the
 * internal constructor and goes back to the library through the release call, made by Dispose or
 * by the finalizer while the handle is nonzero.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Duration of usage of a drug pack.
    /// </summary>
    public class PosologicDuration : DalverexBean
    {
        [DllImport("dorroro.dll", EntryPoint = "PosologicDuration_getUnit")]
        internal static extern Int32 PosologicDuration_getUnit(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologicDuration_getValue")]
        internal static extern double PosologicDuration_getValue(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologicDuration_release")]
        internal static extern void PosologicDuration_release(Int32 list);

        internal PosologicDuration(Int32 pointer) : base(pointer)
        { }

        ~PosologicDuration()
        {
            if (_pointer != 0)
            {
                PosologicDuration_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                PosologicDuration_release(_pointer);
            }
            // Zeroing the handle makes the finalizer's check skip it, so the native object is
            // released once and not twice.
            _pointer = 0;
        }

        /// <summary>
        /// The unit used for the duration of usage.
        /// </summary>
        public PosologyUnit Unit
        {
            get
            {
                // A zero handle means there is no unit and gives null. Each nonzero result gets a
                // new PosologyUnit wrapper of its own.
                Int32 pointer = PosologicDuration_getUnit(this._pointer);
                if (pointer != 0)
                {
                    return new PosologyUnit(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// The duration of usage according to the specified unit.
        /// </summary>
        public double Value
        {
            get
            {
                return PosologicDuration_getValue(this._pointer);
            }
        }
    }
}
