/*
 * Wraps a native handle describing the installed data and product release: labels, versions,
 * packaging, product line, a decision text and link, and two dates. String properties copy ANSI
 * text from native pointers on each read. Both dates share one conversion: a Unix-seconds value
 * added to the epoch, with zero meaning the date is absent. The handle is released through
 * Versions_release from Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Versions : DalverexBean
    {
        internal Versions(int pointer) : base(pointer)
        {

        }

        ~Versions()
        {
            if (_pointer != 0)
            {
                Versions_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Versions_release(_pointer);
            }
            // Zeroing the handle stops the finalizer from calling Versions_release again after an
            // explicit Dispose.
            _pointer = 0;
        }

        /// <summary>
        /// A zero native pointer gives null rather than an empty string.
        /// </summary>
        public string CEMarkingLabel => Marshal.PtrToStringAnsi(Versions_getCEMarkingLabel(_pointer));

        /// <summary>
        /// Common epoch base for both date properties; each native date getter returns seconds
        /// counted from it.
        /// </summary>
        static readonly DateTime startTime = DateTime.UnixEpoch;
        public DateTime DataExpiryDate
        {
            get
            {
                // A value of 3600 gives the epoch plus one hour.
                long seconds = Versions_getDataExpiryDate(_pointer);
                if (seconds != 0)
                {
                    return startTime + TimeSpan.FromSeconds(seconds);
                }
                // Zero is treated as no expiry date, so callers get default(DateTime), not the
                // epoch itself.
                return default(DateTime);
            }
        }

        public string DatabaseVersion => Marshal.PtrToStringAnsi(Versions_getDatabaseVersion(_pointer));

        public string DecisionHas => Marshal.PtrToStringAnsi(Versions_getDecisionHas(_pointer));

        public string DecisionHasUrl => Marshal.PtrToStringAnsi(Versions_getDecisionHasUrl(_pointer));

        public DateTime LastUpdateDate
        {
            get
            {
                // Converted the same way as DataExpiryDate: nonzero seconds are added to the
                // epoch, and zero returns default(DateTime).
                long seconds = Versions_getLastUpdateDate(_pointer);
                if (seconds != 0)
                {
                    return startTime + TimeSpan.FromSeconds(seconds);
                }
                return default(DateTime);
            }
        }

        /// <summary>
        /// Like every string getter here, this returns a new managed copy on each access rather
        /// than a cached value.
        /// </summary>
        public string PackagingType => Marshal.PtrToStringAnsi(Versions_getPackagingType(_pointer));

        public string PackagingVersion => Marshal.PtrToStringAnsi(Versions_getPackagingVersion(_pointer));

        public string ProductLine => Marshal.PtrToStringAnsi(Versions_getProductLine(_pointer));

        public string VersionLabel => Marshal.PtrToStringAnsi(Versions_getVersionLabel(_pointer));

        public string DalverexSecurisationVersion => Marshal.PtrToStringAnsi(Versions_getDalverexSecurisationVersion(_pointer));

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Versions_getCEMarkingLabel(int instance);

        [DllImport("dorroro.dll")]
        internal static extern long Versions_getDataExpiryDate(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Versions_getDatabaseVersion(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Versions_getDecisionHas(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Versions_getDecisionHasUrl(int instance);

        [DllImport("dorroro.dll")]
        internal static extern long Versions_getLastUpdateDate(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Versions_getPackagingType(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Versions_getPackagingVersion(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Versions_getProductLine(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Versions_getVersionLabel(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Versions_getDalverexSecurisationVersion(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Versions_release(int list);
    }
}
