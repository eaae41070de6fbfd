/*
 * Wraps a native handle describing update progress: bytes downloaded, total size and a state
 * value. Each property calls its dorroro.dll getter on every read, and the handle is released from
 * Dispose or the finalizer.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class UpdateInfo : DalverexBean
    {
        internal UpdateInfo(int pointer) : base(pointer)
        {

        }

        ~UpdateInfo()
        {
            if (_pointer != 0)
            {
                UpdateInfo_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                UpdateInfo_release(_pointer);
            }
            _pointer = 0;
        }

        /// <summary>
        /// Read live from native code on every access, so two reads can differ while the update
        /// progresses.
        /// </summary>
        public long Downloaded => UpdateInfo_getDownloaded(_pointer);

        /// <summary>
        /// The native function returns the enum directly, marshaled as its underlying integer type.
        /// </summary>
        public UpdateState State => UpdateInfo_getState(_pointer);

        public long TotalSize => UpdateInfo_getTotalSize(_pointer);

        [DllImport("dorroro.dll")]
        internal static extern long UpdateInfo_getDownloaded(int instance);

        [DllImport("dorroro.dll")]
        internal static extern UpdateState UpdateInfo_getState(int instance);

        [DllImport("dorroro.dll")]
        internal static extern long UpdateInfo_getTotalSize(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void UpdateInfo_release(int list);
    }
}
