/*
 * Exposes a native list of posology durations as a typed list. It supplies the base list class
 * with the native item, count and release functions and wraps each item handle in a
 * PosologyDuration.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List of posology duration.
    /// </summary>
    /// <seealso cref="DorroRo.Domain.AbstractDalverexList{DorroRo.Domain.PosologyDuration}" />
    public class PosologyDurationList : AbstractDalverexList<PosologyDuration>
    {
        [DllImport("dorroro.dll", EntryPoint = "PosologyDurationList_getItem")]
        internal static extern Int32 PosologyDurationList_getItem(Int32 list, Int32 index);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDurationList_getCount")]
        internal static extern Int32 PosologyDurationList_getCount(Int32 list);

        [DllImport("dorroro.dll", EntryPoint = "PosologyDurationList_release")]
        internal static extern void PosologyDurationList_release(Int32 list);

        internal PosologyDurationList(Int32 pointer)
            : base(pointer, PosologyDurationList_getItem, PosologyDurationList_getCount, PosologyDurationList_release)
        { }

        /// <summary>
        /// A handle of 0 is wrapped as it is, and the resulting PosologyDuration then skips its
        /// native release.
        /// </summary>
        internal override PosologyDuration GetInstance(Int32 value)
        {
            return new PosologyDuration(value);
        }
    }
}
