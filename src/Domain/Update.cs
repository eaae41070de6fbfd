/*
 * Wraps a native update handle that reports a date, a size and an optional version. The date
 * arrives as Unix seconds and is converted against the epoch. The version is wrapped only when its
 * handle is nonzero, and this handle is released from Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Update : DalverexBean
    {
        internal Update(int pointer) : base(pointer)
        {

        }

        ~Update()
        {
            if (_pointer != 0)
            {
                Update_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Update_release(_pointer);
            }
            _pointer = 0;
        }

        /// <summary>
        /// Shared epoch base for the date conversion below; Update_getDate counts seconds from it.
        /// </summary>
        static readonly DateTime startTime = DateTime.UnixEpoch;
        public DateTime Date
        {
            get
            {
                // A value of 86400 yields the epoch plus one day, while zero is treated as no date
                // and returns default(DateTime).
                long seconds = Update_getDate(_pointer);
                if (seconds != 0)
                {
                    return startTime + TimeSpan.FromSeconds(seconds);
                }
                return default(DateTime);
            }
        }

        public long Size => Update_getSize(_pointer);

        /// <summary>
        /// Here Version means the Domain wrapper, not System.Version, because a type in the
        /// enclosing namespace wins over the using directive.
        /// </summary>
        public Version Version
        {
            get
            {
                // A zero handle means the update carries no version, so the property returns null
                // instead of a wrapper.
                var p = Update_getVersion(_pointer);
                if (p != 0)
                {
                    return new Version(p);
                }
                return null;
            }
        }

        [DllImport("dorroro.dll")]
        internal static extern long Update_getDate(int instance);

        [DllImport("dorroro.dll")]
        internal static extern long Update_getSize(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Update_getVersion(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Update_release(int list);
    }
}
