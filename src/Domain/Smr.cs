using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Wraps one native Smr record. The native object is freed once, by Dispose or by the
    /// finalizer.
    /// </summary>
    public class Smr : DalverexBean
    {
        /**
         * Destructor
         * @param list Instance of C++ class to release (never null).
         */
        [DllImport("dorroro.dll")]
        internal static extern void Smr_release(int list);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return String value.
         */
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Smr_getComment(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Value of corresponding C type.
         */
        [DllImport("dorroro.dll")]
        internal static extern long Smr_getDate(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Value of corresponding enumeration.
         */
        [DllImport("dorroro.dll")]
        internal static extern SmrDegree Smr_getDegree(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return Business ID.
         */
        [DllImport("dorroro.dll")]
        internal static extern int Smr_getId(int instance);

        /**
         * Property accessor
         * @param instance C++ instance (never null).
         * @return String value.
         */
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Smr_getUrl(int instance);

        /**
         * Instance constructor.
         * @param pointer Native pointer.
         */
        internal Smr(int pointer) : base(pointer)
        {
        }

        public string Comment => Marshal.PtrToStringAnsi(Smr_getComment(_pointer));

        public DateTime Date
        {
            get
            {
                // Native code returns seconds since 1970-01-01 UTC, and 0 means the date is not
                // set.
                long seconds = Smr_getDate(_pointer);
                if (seconds != 0)
                {
                    // Example: 86400 gives 1970-01-02 00:00 UTC. The resulting DateTime is UTC,
                    // not local time.
                    return DateTime.UnixEpoch + TimeSpan.FromSeconds(seconds);
                }

                // An unset date comes back as DateTime.MinValue, which callers can test for.
                return default(DateTime);
            }
        }

        public SmrDegree Degree => Smr_getDegree(_pointer);

        public int Id => Smr_getId(_pointer);

        public string Url => Marshal.PtrToStringAnsi(Smr_getUrl(_pointer));

        ~Smr()
        {
            // Skips the release when Dispose has already cleared the pointer.
            if (_pointer != 0)
            {
                Smr_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Smr_release(_pointer);
            }
            // Clearing the pointer stops the finalizer from releasing the object a second time.
            _pointer = 0;
        }
    }
}
