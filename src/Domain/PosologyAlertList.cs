/*
 * Adapts a native list of posology alerts to the generic list base. It passes the base the native
 * item, count and release functions and wraps each item handle in a PosologyAlert.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// List of posology alerts.
    /// </summary>
    /// <seealso cref="DorroRo.Domain.AbstractDalverexList{DorroRo.Domain.PosologyAlert}" />
    public class PosologyAlertList : AbstractDalverexList<PosologyAlert>
    {
        [DllImport("dorroro.dll", EntryPoint = "PosologyAlertList_getItem")]
        internal static extern Int32 PosologyAlertList_getItem(Int32 list, Int32 index);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlertList_getCount")]
        internal static extern Int32 PosologyAlertList_getCount(Int32 list);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlertList_release")]
        internal static extern void PosologyAlertList_release(Int32 list);

        internal PosologyAlertList(Int32 pointer)
            : base(pointer, PosologyAlertList_getItem, PosologyAlertList_getCount, PosologyAlertList_release)
        { }

        /// <summary>
        /// Each call builds a new PosologyAlert around the given handle, and that wrapper's Dispose
        /// or finalizer then releases it.
        /// </summary>
        internal override PosologyAlert GetInstance(Int32 value)
        {
            return new PosologyAlert(value);
        }
    }
}
