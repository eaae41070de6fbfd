/*
 * Wraps a native food interaction handle and exposes its id and name, both fetched from the native
 * library on each read. Dispose or the finalizer releases the handle.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	public class FoodInteraction : DalverexBean
	{
        [DllImport("dorroro.dll")]
        internal static extern int FoodInteraction_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr FoodInteraction_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void FoodInteraction_release(int list);

        internal FoodInteraction(int pointer) : base(pointer)
        {
        }

        ~FoodInteraction()
        {
            if (_pointer != 0)
            {
                FoodInteraction_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                FoodInteraction_release(_pointer);
            }
            // With the handle set to 0, the finalizer and any second Dispose skip the release.
            _pointer = 0;
        }
		public Int32 Id {
			get { return FoodInteraction_getId(_pointer); }
		}
 
		public string Name { 
			// The name is copied from native ANSI text into a new string per read; a zero pointer
			// gives null.
			get { return Marshal.PtrToStringAnsi(FoodInteraction_getName(_pointer)); }
		}
	}
}
