/*
 * Wraps a native handle pairing a comment with a warning. The comment is read as ANSI text, and
 * the warning is returned as a new Warning wrapper only when its handle is nonzero. The pair's
 * handle is released from Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class WarningCommentCouple : DalverexBean
    {
        internal WarningCommentCouple(int pointer) : base(pointer)
        {

        }

        ~WarningCommentCouple()
        {
            if (_pointer != 0)
            {
                WarningCommentCouple_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                WarningCommentCouple_release(_pointer);
            }
            _pointer = 0;
        }

        /// <summary>
        /// A zero native pointer gives null instead of an empty string.
        /// </summary>
        public string Comment => Marshal.PtrToStringAnsi(WarningCommentCouple_getComment(_pointer));

        public Warning Warning
        {
            get
            {
                // Each read asks native code again and builds a separate Warning that owns the
                // returned handle.
                var p = WarningCommentCouple_getWarning(_pointer);
                if (p != 0)
                {
                    return new Warning(p);
                }
                // A zero handle means the pair has no warning, so null is returned.
                return null;
            }
        }

        [DllImport("dorroro.dll")]
        internal static extern IntPtr WarningCommentCouple_getComment(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int WarningCommentCouple_getWarning(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void WarningCommentCouple_release(int list);
    }
}
