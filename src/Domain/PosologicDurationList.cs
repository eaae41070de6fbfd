/*
 * Exposes a native list of posologic durations as a typed list. It gives the base list class the
 * native entry points for item lookup, count and release, and turns each raw item handle into a
 * PosologicDuration.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List of posologic durations.
    /// </summary>
    /// <seealso cref="DorroRo.Domain.AbstractDalverexList{DorroRo.Domain.PosologicDuration}" />
    public class PosologicDurationList : AbstractDalverexList<PosologicDuration>
    {
        [DllImport("dorroro.dll", EntryPoint = "PosologicDurationList_getItem")]
        internal static extern Int32 PosologicDurationList_getItem(Int32 list, Int32 index);

        [DllImport("dorroro.dll", EntryPoint = "PosologicDurationList_getCount")]
        internal static extern Int32 PosologicDurationList_getCount(Int32 list);

        [DllImport("dorroro.dll", EntryPoint = "PosologicDurationList_release")]
        internal static extern void PosologicDurationList_release(Int32 list);

        internal PosologicDurationList(Int32 pointer)
            : base(pointer, PosologicDurationList_getItem, PosologicDurationList_getCount, PosologicDurationList_release)
        { }

        /// <summary>
        /// No zero check is made here, so a handle of 0 yields a PosologicDuration whose Dispose
        /// and finalizer both skip the release call.
        /// </summary>
        internal override PosologicDuration GetInstance(Int32 value)
        {
            return new PosologicDuration(value);
        }
    }
}
