using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Posology descriptor.
    /// </summary>
    public class PosologyDescriptor : DalverexBean
    {
        /// <summary>
        /// The duration, frequency and phase getters below map a zero handle to null, while the
        /// list getters always build a wrapper.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_getAbsoluteDuration")]
        internal static extern Int32 PosologyDescriptor_getAbsoluteDuration(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_getAdaptations")]
        internal static extern Int32 PosologyDescriptor_getAdaptations(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_getConditions")]
        internal static extern Int32 PosologyDescriptor_getConditions(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_getCumulativeMaximumDoses")]
        internal static extern Int32 PosologyDescriptor_getCumulativeMaximumDoses(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_getDoseRanges")]
        internal static extern Int32 PosologyDescriptor_getDoseRanges(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_getFrequencyRange")]
        internal static extern Int32 PosologyDescriptor_getFrequencyRange(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_getGender")]
        internal static extern Gender PosologyDescriptor_getGender(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_getIndications")]
        internal static extern Int32 PosologyDescriptor_getIndications(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_getPhase")]
        internal static extern Int32 PosologyDescriptor_getPhase(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_getRoutes")]
        internal static extern Int32 PosologyDescriptor_getRoutes(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_getUsualDuration")]
        internal static extern Int32 PosologyDescriptor_getUsualDuration(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_getUsualMaximumDoseAtOnces")]
        internal static extern Int32 PosologyDescriptor_getUsualMaximumDoseAtOnces(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDescriptor_release")]
        internal static extern void PosologyDescriptor_release(Int32 list);

        internal PosologyDescriptor(Int32 pointer) : base(pointer)
        { }

        /// <summary>
        /// Release runs only while the handle is nonzero.
        /// </summary>
        ~PosologyDescriptor()
        {
            if (_pointer != 0)
            {
                PosologyDescriptor_release(_pointer);
            }
        }

        /// <summary>
        /// Clearing the handle after release stops the finalizer from freeing it again.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PosologyDescriptor_release(_pointer);
            }
            _pointer = 0;
        }

        /// <summary>
        /// The absolute durations of usage.
        /// </summary>
        /// <value>
        /// The absolute duration.
        /// </value>
        public DurationInterval AbsoluteDuration
        {
            get
            {
                // Absolute and usual durations are separate intervals, and either one may be
                // missing and come back as null.
                Int32 pointer = PosologyDescriptor_getAbsoluteDuration(this._pointer);
                if (pointer != 0)
                {
                    return new DurationInterval(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// The adaptations of the the posology for a specific group of patients.
        /// </summary>
        /// <value>
        /// The adaptations.
        /// </value>
        public AdaptationList Adaptations
        {
            get
            {
                // No zero check is made; an AdaptationList is always constructed.
                return new AdaptationList(PosologyDescriptor_getAdaptations(this._pointer));
            }
        }

        /// <summary>
        /// The age conditions for a specific posology.
        /// </summary>
        /// <value>
        /// The conditions.
        /// </value>
        public ConditionList Conditions
        {
            get
            {
                // Always wrapped, even when the engine returns a zero handle.
                return new ConditionList(PosologyDescriptor_getConditions(this._pointer));
            }
        }


        /// <summary>
        /// The maximum doses reachable by successive doses within a specified duration.
        /// </summary>
        /// <value>
        /// The cumulative maximum doses.
        /// </value>
        public DoseList CumulativeMaximumDoses
        {
            get
            {
                // Cumulative maxima and maxima at once come from different native lists; do not
                // merge them.
                return new DoseList(PosologyDescriptor_getCumulativeMaximumDoses(this._pointer));
            }
        }

        /// <summary>
        /// The doses range that applies to all the other fields of the posology (frequencies, durations, ...).
        /// </summary>
        /// <value>
        /// The dose ranges.
        /// </value>
        public DoseRangeList DoseRanges
        {
            get
            {
                // Wrapped without a zero check, like the other list getters.
                return new DoseRangeList(PosologyDescriptor_getDoseRanges(this._pointer));
            }
        }

        /// <summary>
        /// Dose range which defines the frequency of taken for the described drug compositions in the specified posology.
        /// </summary>
        /// <value>
        /// The frequency range.
        /// </value>
        public DosePerTime FrequencyRange
        {
            get
            {
                // A zero handle means no frequency range, and the getter returns null.
                Int32 pointer = PosologyDescriptor_getFrequencyRange(this._pointer);
                if (pointer != 0)
                {
                    return new DosePerTime(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// The gender of the current posology.
        /// </summary>
        /// <value>
        /// The gender.
        /// </value>
        public Gender Gender
        {
            get
            {
                return PosologyDescriptor_getGender(this._pointer);
            }
        }

        /// <summary>
        /// The indications concerned by the current posology.
        /// </summary>
        /// <value>
        /// The indications.
        /// </value>
        public IndicationList Indications
        {
            get
            {
                return new IndicationList(PosologyDescriptor_getIndications(this._pointer));
            }
        }

        /// <summary>
        /// A dalverex informations about the context of the posology.
        /// </summary>
        /// <value>
        /// The phase.
        /// </value>
        public PosologyPhase Phase
        {
            get
            {
                // Zero maps to null when the descriptor has no phase.
                Int32 pointer = PosologyDescriptor_getPhase(this._pointer);
                if (pointer != 0)
                {
                    return new PosologyPhase(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// Routes of usage of the active principles of the composition.
        /// </summary>
        /// <value>
        /// The routes.
        /// </value>
        public RouteList Routes
        {
            get
            {
                return new RouteList(PosologyDescriptor_getRoutes(this._pointer));
            }
        }

        /// <summary>
        /// The usual durations of usage for the specified group of patients.
        /// </summary>
        /// <value>
        /// The usual duration.
        /// </value>
        public DurationInterval UsualDuration
        {
            get
            {
                // Zero maps to null when no usual duration is set.
                Int32 pointer = PosologyDescriptor_getUsualDuration(this._pointer);
                if (pointer != 0)
                {
                    return new DurationInterval(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// The maximum doses that one could ingest at once for a given posology.
        /// </summary>
        /// <value>
        /// The usual maximum dose at once.
        /// </value>
        public DoseList UsualMaximumDoseAtOnces
        {
            get
            {
                return new DoseList(PosologyDescriptor_getUsualMaximumDoseAtOnces(this._pointer));
            }
        }
    }
}
