using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// <para>Analysis for a prescription line.</para>
    /// <para>Contains prescribed dosage and a list of alerts for this
    /// line.</para>
    /// </summary>
    public class PrescriptionLineAnalysis : DalverexBean
    {
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysis_getAlertList")]
        internal static extern int PrescriptionLineAnalysis_getAlertList(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysis_getDose")]
        internal static extern double PrescriptionLineAnalysis_getDose(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysis_getDrug")]
        internal static extern int PrescriptionLineAnalysis_getDrug(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysis_getDur")]
        internal static extern int PrescriptionLineAnalysis_getDur(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysis_getDurUnit")]
        internal static extern DurationType PrescriptionLineAnalysis_getDurUnit(int instance);
        
        /// <summary>
        /// Both dates arrive as seconds since 1970-01-01 UTC, and 0 means the date is not set.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysis_getEndDate")]
        internal static extern long PrescriptionLineAnalysis_getEndDate(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysis_getPosologyFrequency")]
        internal static extern PosologyFrequencyType PrescriptionLineAnalysis_getPosologyFrequency(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysis_getStartDate")]
        internal static extern long PrescriptionLineAnalysis_getStartDate(int instance);
        
        /// <summary>
        /// Returns a pointer to a native ANSI string. It is copied on every read of Unit.
        /// </summary>
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysis_getUnit")]
        internal static extern IntPtr PrescriptionLineAnalysis_getUnit(int instance);
        
        [DllImport("dorroro.dll", EntryPoint = "PrescriptionLineAnalysis_release")]
        internal static extern void PrescriptionLineAnalysis_release(int list);
        
        internal PrescriptionLineAnalysis(int pointer) : base(pointer)
        {}

        /// <summary>
        /// Frees up resources.
        /// </summary>
        ~PrescriptionLineAnalysis()
        {
            // A zero handle here means Dispose has already released it.
            if (_pointer != 0)
            {
                PrescriptionLineAnalysis_release(_pointer);
            }
        }

        /// <summary>
        /// Frees up resources.
        /// </summary>
        public void Dispose()
        {
            // Clearing the handle stops the finalizer from releasing it a second time.
            if (_pointer != 0)
            {
                PrescriptionLineAnalysis_release(_pointer);
            }
            _pointer = 0;
        }
        
        /// <summary>
        /// <para>Alert list for the line.</para>
        /// </summary>
        /// <value>The alert list.</value>
        public AlertList AlertList
        {
            // A zero handle is wrapped rather than mapped to null.
            get { return new AlertList(PrescriptionLineAnalysis_getAlertList(_pointer)); }
        }

        /// <summary>
        /// <para>The dose prescribed.</para>
        /// </summary>
        /// <value>The dose.</value>
        public double Dose
        {
            get { return PrescriptionLineAnalysis_getDose(_pointer); }
        }

        /// <summary>
        /// <para>The drug prescribed.</para>
        /// </summary>
        /// <value>The drug.</value>
        public SummarizedDrug Drug
        {
            get
            {
                int pointer = PrescriptionLineAnalysis_getDrug(_pointer);

                if (pointer != 0)
                {
                    return new SummarizedDrug(pointer);
                }

                return null;
            }
        }

        /// <summary>
        /// <para>The duration of the treatment as entered.</para>
        /// </summary>
        /// <value>The dur.</value>
        public int Dur
        {
            get { return PrescriptionLineAnalysis_getDur(_pointer); }
        }

        /// <summary>
        /// <para>The unit of the duration.</para>
        /// </summary>
        /// <value>The dur unit.</value>
        public DurationType DurUnit
        {
            get { return PrescriptionLineAnalysis_getDurUnit(_pointer); }
        }

        /// <summary>
        /// <para>End date of the treatment.</para>
        /// </summary>
        /// <value>The end date.</value>
        public DateTime EndDate
        {
            get { 
				// Example: a value of 86400 gives 1970-01-02 00:00 UTC.
				long dateSeconds = PrescriptionLineAnalysis_getEndDate(_pointer);
				if (dateSeconds != 0) {
				    return DateTime.UnixEpoch + TimeSpan.FromSeconds ((double)dateSeconds);
				}

				// A zero value maps to DateTime.MinValue, not to a date in 1970, so check for
				// default(DateTime) to detect a missing end date.
				return default(DateTime);
			}
        }

        /// <summary>
        /// <para>The frequency of taking.</para>
        /// </summary>
        /// <value>The posology frequency.</value>
        public PosologyFrequencyType PosologyFrequency
        {
            get { return PrescriptionLineAnalysis_getPosologyFrequency(_pointer); }
        }

        /// <summary>
        /// <para>Start date of the treatment.</para>
        /// </summary>
        /// <value>The start date.</value>
        public DateTime StartDate
        {
            get { 
				// Uses the same epoch-seconds encoding as EndDate, with zero meaning the date is
				// not set.
				long dateSeconds = PrescriptionLineAnalysis_getStartDate(_pointer);
				if (dateSeconds != 0) {
				    return DateTime.UnixEpoch + TimeSpan.FromSeconds ((double)dateSeconds);
				}

				// An unset start date is returned as default(DateTime).
				return default(DateTime);
			}
        }

        /// <summary>
        /// <para>The dosage unit of the drug.</para>
        /// </summary>
        /// <value>The unit.</value>
        public string Unit
        {
            get { return Marshal.PtrToStringAnsi(PrescriptionLineAnalysis_getUnit(_pointer));}
        }
    }
}
