using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Posology alert.
    /// </summary>
    public class PosologyAlert : DalverexBean
    {
        /// <summary>
        /// Every getter below reads through the alert's handle, so the alert must not be disposed
        /// before its properties are read.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getActivePrincipleDose")]
        internal static extern Int32 PosologyAlert_getActivePrincipleDose(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getActivePrincipleDoseLimit")]
        internal static extern Int32 PosologyAlert_getActivePrincipleDoseLimit(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getAge")]
        internal static extern float PosologyAlert_getAge(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getContraIndications")]
        internal static extern Int32 PosologyAlert_getContraIndications(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getDuration")]
        internal static extern Int32 PosologyAlert_getDuration(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getDurationLimit")]
        internal static extern Int32 PosologyAlert_getDurationLimit(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getFrequency")]
        internal static extern Int32 PosologyAlert_getFrequency(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getFrequencyLimit")]
        internal static extern Int32 PosologyAlert_getFrequencyLimit(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getGender")]
        internal static extern Gender PosologyAlert_getGender(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getMaxAge")]
        internal static extern float PosologyAlert_getMaxAge(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getMaxWeight")]
        internal static extern Int32 PosologyAlert_getMaxWeight(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getMinAge")]
        internal static extern float PosologyAlert_getMinAge(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getMinWeight")]
        internal static extern Int32 PosologyAlert_getMinWeight(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getNumberOfDose")]
        internal static extern Int32 PosologyAlert_getNumberOfDose(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getNumberOfDoseLimit")]
        internal static extern Int32 PosologyAlert_getNumberOfDoseLimit(Int32 instance);

        /// <summary>
        /// Returns a pointer to ANSI text instead of a handle; it is converted to a string in the
        /// Posology getter.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getPosology")]
        internal static extern IntPtr PosologyAlert_getPosology(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getRestrictedGender")]
        internal static extern Gender PosologyAlert_getRestrictedGender(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getType")]
        internal static extern PosologyAlertType PosologyAlert_getType(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getWarnings")]
        internal static extern Int32 PosologyAlert_getWarnings(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_getWeight")]
        internal static extern float PosologyAlert_getWeight(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlert_release")]
        internal static extern void PosologyAlert_release(Int32 list);

        internal PosologyAlert(Int32 pointer) : base(pointer)
        { }

        /// <summary>
        /// Skips the release when Dispose has already set the handle to 0.
        /// </summary>
        ~PosologyAlert()
        {
            if (_pointer != 0)
            {
                PosologyAlert_release(_pointer);
            }
        }

        /// <summary>
        /// Sets the handle to 0 after releasing it, so the finalizer does not release it a second
        /// time.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                PosologyAlert_release(_pointer);
            }
            _pointer = 0;
        }

        /// <summary>
        /// Detail of a specific active principle of a composition.
        /// </summary>
        /// <value>
        /// The active principle dose.
        /// </value>
        public DetailedActivePrincipleDose ActivePrincipleDose
        {
            get
            {
                // Zero means the alert has no dose detail, and the getter returns null.
                Int32 pointer = PosologyAlert_getActivePrincipleDose(this._pointer);
                if (pointer != 0)
                {
                    return new DetailedActivePrincipleDose(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// Limit concerning the active prinpicle dose.
        /// </summary>
        /// <value>
        /// The active principle dose limit.
        /// </value>
        public DetailedActivePrincipleDose ActivePrincipleDoseLimit
        {
            get
            {
                // The limit is a separate native object from the dose; either one may be absent
                // and come back as null.
                Int32 pointer = PosologyAlert_getActivePrincipleDoseLimit(this._pointer);
                if (pointer != 0)
                {
                    return new DetailedActivePrincipleDose(pointer);
                }
                return null;

            }
        }
        
        /// <summary>
        /// The patient age.
        /// </summary>
        /// <value>
        /// The age.
        /// </value>
        public float Age
        {
            get
            {
                // Returned as a float, so ages can be fractional.
                return PosologyAlert_getAge(this._pointer);
            }
        }

        /// <summary>
        /// The contra-indications of a drug or a class of drugs.
        /// </summary>
        /// <value>
        /// The contra indications.
        /// </value>
        public ContraIndicationList ContraIndications
        {
            get
            {
                // Wrapped without a zero check, so a list object is always returned here.
                return new ContraIndicationList(PosologyAlert_getContraIndications(this._pointer));
            }
        }

        /// <summary>
        /// The duration of the posology.
        /// </summary>
        /// <value>
        /// The duration.
        /// </value>
        public PosologyDuration Duration
        {
            get
            {
                // A duration and its limit come from separate calls; compare them only when both
                // are non-null.
                Int32 pointer = PosologyAlert_getDuration(this._pointer);
                if (pointer != 0)
                {
                    return new PosologyDuration(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// The limit concerning the duration.
        /// </summary>
        /// <value>
        /// The duration limit.
        /// </value>
        public PosologyDuration DurationLimit
        {
            get
            {
                Int32 pointer = PosologyAlert_getDurationLimit(this._pointer);
                if (pointer != 0)
                {
                    return new PosologyDuration(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// The frequency of the posology.
        /// </summary>
        /// <value>
        /// The frequency.
        /// </value>
        public PosologyFrequency Frequency
        {
            get
            {
                // Zero maps to null, so an alert with no frequency has no Frequency object.
                Int32 pointer = PosologyAlert_getFrequency(this._pointer);
                if (pointer != 0)
                {
                    return new PosologyFrequency(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// The limit concerning the frequency.
        /// </summary>
        /// <value>
        /// The frequency limit.
        /// </value>
        public PosologyFrequency FrequencyLimit
        {
            get
            {
                Int32 pointer = PosologyAlert_getFrequencyLimit(this._pointer);
                if (pointer != 0)
                {
                    return new PosologyFrequency(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// The gender of the patient.
        /// </summary>
        /// <value>
        /// The gender.
        /// </value>
        public Gender Gender
        {
            get
            {
                return PosologyAlert_getGender(this._pointer);
            }
        }

        /// <summary>
        /// Last age at which a patient can be treated with a drug or a class of drugs.
        /// </summary>
        /// <value>
        /// The maximum age.
        /// </value>
        public float MaxAge
        {
            get
            {
                return PosologyAlert_getMaxAge(this._pointer);
            }
        }

        /// <summary>
        /// Maximum weight (kg) which can be treated with a drug or a class of drugs.
        /// </summary>
        /// <value>
        /// The maximum weight.
        /// </value>
        public Int32 MaxWeight
        {
            get
            {
                // Weights are whole kilograms, unlike Age and Weight of the patient, which are
                // floats.
                return PosologyAlert_getMaxWeight(this._pointer);
            }
        }

        /// <summary>
        /// First age at which a patient can be treated with a drug or a class of drugs.
        /// </summary>
        /// <value>
        /// The minimum age.
        /// </value>
        public float MinAge
        {
            get
            {
                return PosologyAlert_getMinAge(this._pointer);
            }
        }

        /// <summary>
        /// Minimum weight (kg) which can be treated with a drug or a class of drugs.
        /// </summary>
        /// <value>
        /// The minimum weight.
        /// </value>
        public Int32 MinWeight
        {
            get
            {
                return PosologyAlert_getMinWeight(this._pointer);
            }
        }
        
        /// <summary>
        /// Detail of the posology in terms of doses per period.
        /// </summary>
        /// <value>
        /// The number of dose.
        /// </value>
        public DetailedNumberOfDose NumberOfDose
        {
            get
            {
                // Zero maps to null, the same way as for the other detail objects.
                Int32 pointer = PosologyAlert_getNumberOfDose(this._pointer);
                if (pointer != 0)
                {
                    return new DetailedNumberOfDose(pointer);
                }
                return null;
            }
        }

        /// <summary>
        /// Limit concerning the period.
        /// </summary>
        /// <value>
        /// The number of dose limit.
        /// </value>
        public DetailedNumberOfDose NumberOfDoseLimit
        {
            get
            {
                Int32 pointer = PosologyAlert_getNumberOfDoseLimit(this._pointer);
                if (pointer != 0)
                {
                    return new DetailedNumberOfDose(pointer);
                }
                return null;
            }
        }

		
		/// <summary>
        /// A complement to the information given in the other fields.
        /// </summary>
        /// <value>
        /// The posology.
        /// </value>
        public string Posology
        {
            get
            {
                // PtrToStringAnsi returns null for a zero pointer, so a missing posology text
                // comes back as null rather than as an empty string.
                return Marshal.PtrToStringAnsi(PosologyAlert_getPosology(this._pointer));
            }
        }


		/// <summary>
        /// A dalverex class of drugs which can be only treated with patients of the specified gender.
        /// </summary>
        /// <value>
        /// restricted gender.
        /// </value>
        public Gender RestrictedGender
        {
            get
            {
                return PosologyAlert_getRestrictedGender(this._pointer);
            }
        }
		
		/// <summary>
        /// The type of the posology alert.
        /// </summary>
        /// <value>
        /// The type.
        /// </value>
        public PosologyAlertType Type
        {
            get
            {
                return PosologyAlert_getType(this._pointer);
            }
        }


		/// <summary>
        /// Explanation upon a contradiction.

		/// </summary>
        /// <value>
        /// The warnings cases.

		/// </value>
        public WarningList Warnings
        {
            get
            {
                // No zero check is made here; the wrapper is always created.
                return new WarningList(PosologyAlert_getWarnings(this._pointer));
            }
        }

		/// <summary>
        /// The weight of the patient.

		/// </summary>
        /// <value>
        /// The weight.

		/// </value>
        public float Weight
        {
            get
            {
                return PosologyAlert_getWeight(this._pointer);
            }
        }
    }
}
