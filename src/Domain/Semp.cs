/*
 * Wraps a native Semp record by handle and reads its code, id and name from dorroro.dll on every
 * property access. The native object is freed by Dispose or, if the handle is still non-zero, by
 * the finalizer. Dispose zeroes the handle, so the two never both release it.
 */
using System;
using System.Runtime.InteropServices;


namespace DorroRo.Domain
{
	/// <summary>
	/// Bean definition for Semp
	/// </summary>
	public class Semp : DalverexBean{

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Semp_getCode(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern Int32 Semp_getId(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Semp_getName(Int32 instance);

        [DllImport("dorroro.dll")]
        internal static extern void Semp_release(Int32 list);

        /// <summary>
        /// Built from a handle returned by SempService or by SempList.GetInstance. The handle is
        /// passed to the base bean constructor.
        /// </summary>
        internal Semp(Int32 pointer) : base(pointer) { }

        ~Semp ()
        {
            // A zero handle means Dispose already released the object, so the finalizer does
            // nothing in that case.
            if (_pointer != 0) {
                Semp_release(_pointer);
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
                Semp_release(_pointer);
            }
            _pointer = 0;
        }

        public String Code
        {
            get
            {
                // Copies the native ANSI text on each read. A null native pointer yields null.
                return Marshal.PtrToStringAnsi(Semp_getCode(_pointer));
            }
        }

        public Int32 Id
        {
            get
            {
                return Semp_getId(_pointer);
            }
        }

        public String Name
        {
            get
            {
                return Marshal.PtrToStringAnsi(Semp_getName(_pointer));
            }
        }

	}
}
