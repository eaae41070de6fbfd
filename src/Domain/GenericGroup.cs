/*
 * Wraps a native generic group handle and exposes its active/excipient homogeneity, id and name,
 * each fetched from native code on access. The homogeneity enum is returned straight from the
 * native call with no conversion. Dispose or the finalizer releases the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class GenericGroup : DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal static extern ActiveExcipientHomogeneity GenericGroup_getActiveExcipientHomogeneity(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int GenericGroup_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr GenericGroup_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void GenericGroup_release(int list);

        internal GenericGroup(int pointer) : base(pointer)
        {
        }

        ~GenericGroup()
        {
            if (_pointer != 0)
            {
                GenericGroup_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                GenericGroup_release(_pointer);
            }
            // The zeroed handle makes the finalizer and any repeat Dispose skip the native
            // release.
            _pointer = 0;
        }
		public ActiveExcipientHomogeneity ActiveExcipientHomogeneity {
			// The native return value is marshalled directly as the enum, so it must match the
			// enum's underlying values.
			get { return GenericGroup_getActiveExcipientHomogeneity(_pointer); }
		}
 
		public Int32 Id {
			get { return GenericGroup_getId(_pointer); }
		}
 
		public string Name { 
			// Copies the native ANSI name into a new string on each read; a zero pointer yields
			// null.
			get { return Marshal.PtrToStringAnsi(GenericGroup_getName(_pointer)); }
		}
	}
}
