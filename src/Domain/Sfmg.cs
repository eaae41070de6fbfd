/*
 * Wraps a native Sfmg record by handle and reads its code, id and name from dorroro.dll on each
 * access. Release happens once: Dispose frees a non-zero handle and zeroes it, and the finalizer
 * frees the handle only if it is still non-zero.
 */
using System;
using System.Runtime.InteropServices;


namespace DorroRo.Domain
{
	/// <summary>
	/// Bean definition for Sfmg
	/// </summary>
	public class Sfmg : DalverexBean{

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Sfmg_getCode(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern Int32 Sfmg_getId(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Sfmg_getName(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern void Sfmg_release(Int32 list);

        /// <summary>
        /// Built from a raw handle, as SfmgList.GetInstance does for each item. The handle goes to
        /// the base bean constructor.
        /// </summary>
        internal Sfmg(Int32 pointer) : base(pointer) { }

        ~Sfmg ()
        {
            // Skips the release once Dispose has zeroed the handle, which avoids freeing the
            // native object twice.
            if (_pointer != 0) {
                Sfmg_release(_pointer);
            }
        }

        /// <summary>
        /// Releases only a non-zero handle, so a second call skips the native release;
        /// the handle is cleared afterwards.
        /// </summary>
        public void Dispose()
        {
            if (_pointer != 0)
            {
                Sfmg_release(_pointer);
            }
            _pointer = 0;
        }

        public String Code
        {
            get
            {
                // Each read copies native ANSI text into a new managed string, and a null native
                // pointer gives null.
                return Marshal.PtrToStringAnsi(Sfmg_getCode(_pointer));
            }
        }

        public Int32 Id
        {
            get
            {
                return Sfmg_getId(_pointer);
            }
        }

        public String Name
        {
            get
            {
                return Marshal.PtrToStringAnsi(Sfmg_getName(_pointer));
            }
        }

	}
}
