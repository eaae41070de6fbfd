/*
 * Wraps a native version handle and reads build, major, minor, revision, a minor data version
 * string and a snapshot flag through dorroro.dll on each access. It shares the name of
 * System.Version, but code in this namespace resolves to this class first. The handle is released
 * from Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Version : DalverexBean
    {
        internal Version(int pointer) : base(pointer)
        {

        }

        ~Version()
        {
            if (_pointer != 0)
            {
                Version_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Version_release(_pointer);
            }
            // After this line the finalizer sees zero and skips Version_release, so the handle is
            // never freed twice.
            _pointer = 0;
        }

        public int Build => Version_getBuild(_pointer);

        public int Major => Version_getMajor(_pointer);

        public int Minor => Version_getMinor(_pointer);

        /// <summary>
        /// Copied from ANSI text on each read; a zero native pointer gives null.
        /// </summary>
        public string MinorDataVersion => Marshal.PtrToStringAnsi(Version_getMinorDataVersion(_pointer));

        public int Revision => Version_getRevision(_pointer);

        /// <summary>
        /// Any character other than '\0' from the native flag counts as a snapshot.
        /// </summary>
        public bool Snapshot => Version_isSnapshot(_pointer) != '\0';

        [DllImport("dorroro.dll")]
        internal static extern int Version_getBuild(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Version_getMajor(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Version_getMinor(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Version_getMinorDataVersion(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Version_getRevision(int instance);

        [DllImport("dorroro.dll")]
        internal static extern char Version_isSnapshot(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Version_release(int list);
    }
}
