/*
 * Wraps a native indication group handle and exposes its id and name, both fetched from native
 * code on each access. IndicationGroupScore hands out objects of this type, and the handle is
 * freed by Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class IndicationGroup : DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal static extern int IndicationGroup_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr IndicationGroup_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void IndicationGroup_release(int list);

        internal IndicationGroup(int pointer) : base(pointer)
        {
        }

        ~IndicationGroup()
        {
            if (_pointer != 0)
            {
                IndicationGroup_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                IndicationGroup_release(_pointer);
            }
            // Zeroing the handle lets the finalizer know the release has already happened.
            _pointer = 0;
        }
		public Int32 Id {
			get { return IndicationGroup_getId(_pointer); }
		}
 
		public string Name { 
			// Copied fresh from native ANSI text on every read; a zero pointer gives null.
			get { return Marshal.PtrToStringAnsi(IndicationGroup_getName(_pointer)); }
		}
	}
}
