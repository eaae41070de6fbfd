/*
 * Wraps a native indication handle, exposing its id and name, both read from native code on every
 * access. Dispose or, failing that, the finalizer releases the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class Indication : DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal static extern int Indication_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Indication_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Indication_release(int list);

        internal Indication(int pointer) : base(pointer)
        {
        }

        ~Indication()
        {
            if (_pointer != 0)
            {
                Indication_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Indication_release(_pointer);
            }
            // With the handle at 0, the finalizer and a second Dispose skip the release.
            _pointer = 0;
        }
		public Int32 Id {
			get { return Indication_getId(_pointer); }
		}
 
		public string Name { 
			// The native ANSI text is copied into a new string per read, and a zero pointer gives
			// null.
			get { return Marshal.PtrToStringAnsi(Indication_getName(_pointer)); }
		}
	}
}
