/*
 * Wraps a native container from dorroro.dll that groups simple posology alerts, messages about
 * missing parameters and a posology text. Each property asks the native library again through the
 * stored handle and wraps what comes back. The handle is released once, by Dispose or otherwise by
 * the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    /// <summary>
    /// SimplePosologyAlert container.
    /// </summary>
    public class PosologyAlerts : DalverexBean
    {
        [DllImport("dorroro.dll", EntryPoint = "PosologyAlerts_getAlerts")]
        internal static extern Int32 PosologyAlerts_getAlerts(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlerts_getMissingParamaterMessage")]
        internal static extern Int32 PosologyAlerts_getMissingParamaterMessage(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlerts_getPosologyText")]
        internal static extern IntPtr PosologyAlerts_getPosologyText(Int32 instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyAlerts_release")]
        internal static extern void PosologyAlerts_release(Int32 list);

        internal PosologyAlerts(Int32 pointer) : base(pointer)
        { }

        ~PosologyAlerts()
        {
            if (_pointer != 0)
            {
                PosologyAlerts_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                PosologyAlerts_release(_pointer);
            }
            // Setting the handle to 0 after the release keeps the finalizer from releasing the
            // same native object again.
            _pointer = 0;
        }

        /// <summary>
        /// The simple posology alerts.
        /// </summary>
        /// <value>
        /// The alerts.
        /// </value>
        public SimplePosologyAlertList Alerts
        {
            get
            {
                // Unlike single-object getters elsewhere, this list handle is wrapped without a
                // zero check, so a zero handle still yields a list object rather than null.
                return new SimplePosologyAlertList(PosologyAlerts_getAlerts(this._pointer));
            }
        }

        /// <summary>
        /// The missing paramater message.
        /// </summary>
        /// <value>
        /// The missing paramater message.
        /// </value>
        public MessageList MissingParamaterMessage
        {
            get
            {
                return new MessageList(PosologyAlerts_getMissingParamaterMessage(this._pointer));
            }
        }

        /// <summary>
        /// The posology text.
        /// </summary>
        /// <value>
        /// The posology text.
        /// </value>
        public string PosologyText
        {
            get
            {
                // Marshal.PtrToStringAnsi copies the native ANSI text into a managed string, and
                // it returns null when the native call returns a null pointer.
                return Marshal.PtrToStringAnsi(PosologyAlerts_getPosologyText(this._pointer));
            }
        }
    }
}
