/*
 * Presents a native list of PosologyAlerts containers as a typed list. It hands the base class the
 * native item, count and release functions and wraps each item handle in a PosologyAlerts.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List of PosologyAlerts.
    /// </summary>
    /// <seealso cref="DorroRo.Domain.AbstractDalverexList{DorroRo.Domain.PosologyAlerts}" />
    public class PosologyAlertsList : AbstractDalverexList<PosologyAlerts>
    {
        [DllImport("dorroro.dll", EntryPoint = "PosologyAlertsList_getItem")]
        internal static extern Int32 PosologyAlertsList_getItem(Int32 list, Int32 index);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlertsList_getCount")]
        internal static extern Int32 PosologyAlertsList_getCount(Int32 list);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlertsList_release")]
        internal static extern void PosologyAlertsList_release(Int32 list);

        internal PosologyAlertsList(Int32 pointer)
            : base(pointer, PosologyAlertsList_getItem, PosologyAlertsList_getCount, PosologyAlertsList_release)
        { }

        /// <summary>
        /// Every call makes a fresh wrapper. A handle of 0 gives a PosologyAlerts whose Dispose and
        /// finalizer skip the release.
        /// </summary>
        internal override PosologyAlerts GetInstance(Int32 value)
        {
            return new PosologyAlerts(value);
        }
    }
}
