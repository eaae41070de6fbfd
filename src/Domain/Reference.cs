/*
 * Wraps a native publication reference held by dorroro.dll behind an integer handle and reads its
 * date, name and type through exported functions. A list type exposes native collections of these
 * references through the shared list base. Every getter calls the native library on each read, so
 * nothing is cached on the managed side. The handle must not be released until all reads are done.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// Référence correspondant à une publication de type Revue ou Livre.
    /// </summary>
    public class Reference : DalverexBean
    {
        /// <summary>
        /// Returns the date as a count of seconds since the Unix epoch; the getter below treats 0
        /// as no date.
        /// </summary>
        [DllImport("dorroro.dll")]
        internal static extern long Reference_getReferenceDate(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Reference_getReferenceName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Reference_getReferenceType(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Reference_release(int list);

        internal Reference(int pointer) : base(pointer)
        {

        }

        /// <summary>
        /// Releases the native object only when Dispose has not already zeroed the handle, so it is
        /// freed once.
        /// </summary>
        ~Reference()
        {
            if (this._pointer != 0)
            {
                Reference_release(this._pointer);
            }
        }

        public void Dispose()
        {
            if (this._pointer != 0)
            {
                Reference_release(this._pointer);
            }
            this._pointer = 0;
        }

        /// <summary>
        /// La date de publication de la référence
        /// </summary>
        public DateTime ReferenceDate
        {
            get
            {
                // Example: 86400 becomes 1970-01-02 00:00:00 UTC. A value of 0 gives
                // default(DateTime), which is DateTime.MinValue and not the epoch itself.
                long timestamp = Reference_getReferenceDate(this._pointer);
                if (timestamp != 0)
                {
                    return DateTime.UnixEpoch + TimeSpan.FromSeconds(timestamp);
                }
                else
                {
                    return default(DateTime);
                }
            }
        }

        public string ReferenceName
        {
            get
            {
                // Copies the native ANSI string into a managed string, and a zero pointer gives
                // null. The native buffer is not freed here.
                return Marshal.PtrToStringAnsi(Reference_getReferenceName(this._pointer));
            }
        }

        /// <summary>
        /// Le type de la reference (REVUE ou LIVRE)
        /// </summary>
        public string ReferenceType
        {
            get
            {
                return Marshal.PtrToStringAnsi(Reference_getReferenceType(this._pointer));
            }
        }
    }

    public class ReferenceList : AbstractDalverexList<Reference>
    {
        [DllImport("dorroro.dll")]
        internal static extern int ReferenceList_getItem(int list, int index);

        [DllImport("dorroro.dll")]
        internal static extern int ReferenceList_getCount(int list);

        [DllImport("dorroro.dll")]
        internal static extern void ReferenceList_release(int list);

        internal ReferenceList(int pointer) : base(pointer, ReferenceList_getItem, ReferenceList_getCount, ReferenceList_release)
        {
        }

        /// <summary>
        /// Wraps an item handle passed to this override in its own Reference, which releases it on
        /// Dispose or finalization.
        /// </summary>
        internal override Reference GetInstance(int value)
        {
            return new Reference(value);
        }
    }
}
