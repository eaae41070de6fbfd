/*
 * Drives the update cycle through dorroro.dll with the stored API handle. CheckUpdate returns an
 * Update wrapper, DownloadUpdate and InstallUpdate return native success flags, and GetUpdateInfo
 * returns a progress snapshot. Both wrapper-returning methods give null when the native handle is
 * zero.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Services
{
    public class UpdateService : AbstractDalverexService<UpdateService>
    {
        /// <summary>
        /// Native API handle set once by GetInstance and used in every call.
        /// </summary>
        private int vapi;

        /// <summary>
        /// Returns a new service bound to the native API handle; every call below passes that
        /// handle.
        /// </summary>
        internal override UpdateService GetInstance(int vapi)
        {
            return new UpdateService { vapi = vapi };
        }

        /// <summary>
        /// Null means native code returned no update handle.
        /// </summary>
        public Domain.Update CheckUpdate()
        {
            var p = UpdateService_checkUpdate(vapi);
            if (p != 0)
            {
                return new Domain.Update(p);
            }
            return null;
        }

        /// <summary>
        /// The native result is marshaled as a 4-byte Windows BOOL, the default for bool in
        /// P/Invoke.
        /// </summary>
        public bool DownloadUpdate()
        {
            return UpdateService_downloadUpdate(vapi);
        }

        /// <summary>
        /// Each call returns a new snapshot wrapper, so callers poll by calling this again.
        /// </summary>
        public Domain.UpdateInfo GetUpdateInfo()
        {
            var p = UpdateService_getUpdateInfo(vapi);
            if (p != 0)
            {
                return new Domain.UpdateInfo(p);
            }
            return null;
        }

        public bool InstallUpdate()
        {
            return UpdateService_installUpdate(vapi);
        }

        [DllImport("dorroro.dll")]
        private static extern int UpdateService_checkUpdate(int vapi);

        [DllImport("dorroro.dll")]
        private static extern bool UpdateService_downloadUpdate(int vapi);

        [DllImport("dorroro.dll")]
        private static extern int UpdateService_getUpdateInfo(int vapi);

        [DllImport("dorroro.dll")]
        private static extern bool UpdateService_installUpdate(int vapi);
    }
}
