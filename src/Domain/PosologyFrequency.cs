using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Posology frequency.
    /// </summary>
    public class PosologyFrequency : DalverexBean
    {
        /// <summary>
        /// Returned as a native char, not as a bool; the AsNeeded getter interprets it.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PosologyFrequency_getAsNeeded")]
        internal static extern Char PosologyFrequency_getAsNeeded(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyFrequency_getSecondDuration")]
        internal static extern Int32 PosologyFrequency_getSecondDuration(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyFrequency_getThirdDuration")]
        internal static extern Int32 PosologyFrequency_getThirdDuration(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyFrequency_getType")]
        internal static extern PosologyFrequencyType PosologyFrequency_getType(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyFrequency_getTypeDetail")]
        internal static extern Int32 PosologyFrequency_getTypeDetail(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyFrequency_getValue")]
        internal static extern Int32 PosologyFrequency_getValue(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyFrequency_release")]
        internal static extern void PosologyFrequency_release(Int32 list);

        internal PosologyFrequency(Int32 pointer) : base(pointer)
        { }

        /// <summary>
        /// Skips release once Dispose has zeroed the handle.
        /// </summary>
        ~PosologyFrequency()
        {
            if (_pointer != 0)
            {
                PosologyFrequency_release(_pointer);
            }
        }


        /// <summary>
        /// Zeroing after release prevents a second release from the finalizer.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PosologyFrequency_release(_pointer);
            }
            _pointer = 0;
        }

        /// <summary>
        /// true if the posology is taken as needed.
        /// </summary>
        /// <value>
        /// <c>true</c> if as needed; otherwise, <c>false</c>.
        /// </value>
        public bool AsNeeded
        {
            get
            {
                // Any nonzero char counts as true and only '\0' counts as false, so values such as
                // 'N' would also read as true.
                return PosologyFrequency_getAsNeeded(this._pointer) > '\0';
            }
        }

        /// <summary>
        /// Second time for this frequency. This is relevent if the type is TIME_OF_DAY.
        /// For instance, if type is TIME_OF_DAY (timeOfDay value is #16) and value is 2 the second time of takes is 16:00 (in 24h format).
        /// </summary>
        /// <value>
        /// The second duration.
        /// </value>
        public PosologyDuration SecondDuration
        {
            get
            {
                // The second and third times are separate native objects, each 0 when absent, and
                // each then gives null.
                Int32 pointer = PosologyFrequency_getSecondDuration(this._pointer);
                if (pointer != 0)
                {
                    return new PosologyDuration(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// Third time for this frequency.This is relevent if the type is TIME_OF_DAY.
        /// For instance, if type is TIME_OF_DAY (timeOfDay value is #15) and value is 3 the first time of takes is
        /// 13:00 (in 24h format).If type is TIME_OF_DAY(timeOfDay value is #16) and value is 3 the first time of takes is 19:00 (in 24h format).
        /// </summary>
        /// <value>
        /// The third duration.
        /// </value>
        public PosologyDuration ThirdDuration
        {
            get
            {
                Int32 pointer = PosologyFrequency_getThirdDuration(this._pointer);
                if (pointer != 0)
                {
                    return new PosologyDuration(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// The frequency type.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public PosologyFrequencyType Type
        {
            get
            {
                return PosologyFrequency_getType(this._pointer);
            }
        }

        /// <summary>
        /// The frequency type detail.
        /// </summary>
        /// <value>
        /// The type detail.
        /// </value>
        public Int32 TypeDetail
        {
            get
            {
                // A raw integer whose meaning depends on Type; it is not mapped to an enum here.
                return PosologyFrequency_getTypeDetail(this._pointer);
            }
        }

        /// <summary>
        /// The frenquecy value. Only relevent if type is UNIT.
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public Int32 Value
        {
            get
            {
                // Read even when Type is not UNIT; check Type before using the value.
                return PosologyFrequency_getValue(this._pointer);
            }
        }
    }
}
