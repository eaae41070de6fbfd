/*
 * Wraps a native galenic form handle, exposing its id, parent id, name, short name and search
 * flag, each read from native code on access. The handle is released by Dispose or the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class GalenicForm : DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal static extern int GalenicForm_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr GalenicForm_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int GalenicForm_getParentId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr GalenicForm_getShortName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern char GalenicForm_isSearch(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void GalenicForm_release(int list);

        internal GalenicForm(int pointer) : base(pointer)
        {
        }

        ~GalenicForm()
        {
            if (_pointer != 0)
            {
                GalenicForm_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                GalenicForm_release(_pointer);
            }
            // After this, both a second Dispose and the finalizer find 0 and skip the release.
            _pointer = 0;
        }
		public Int32 Id {
			get { return GalenicForm_getId(_pointer); }
		}
 
		public string Name { 
			// Name and ShortName are copied from native ANSI text into a new string each time; a
			// zero pointer yields null.
			get { return Marshal.PtrToStringAnsi(GalenicForm_getName(_pointer)); }
		}
 
		public int ParentId {
			get { return GalenicForm_getParentId(_pointer); }
		}
 
		public string ShortName { 
			get { return Marshal.PtrToStringAnsi(GalenicForm_getShortName(_pointer)); }
		}
 
		public bool Search {
			// The native flag comes back as a char, and any non-zero value counts as true. For
			// example, '\x01' gives true and '\0' gives false.
			get { return GalenicForm_isSearch(_pointer) > '\0'; }
		}
	}
}
