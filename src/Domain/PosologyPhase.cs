/*
 * Wraps a native posology phase handle from dorroro.dll, exposing its name and releasing the
 * handle either explicitly through Dispose or, failing that, in the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
	/**
	 * Classe pour décrire un DalverexBean
	 */

	public class PosologyPhase : DalverexBean
	{
        #region DllImport
        [DllImport("dorroro.dll", EntryPoint = "PosologyPhase_getName")]
        internal static extern IntPtr PosologyPhase_getName(int instance);

        [DllImport("dorroro.dll", EntryPoint = "PosologyPhase_release")]
        internal static extern void PosologyPhase_release(int list);
        #endregion

        internal PosologyPhase(int pointer)
            : base(pointer)
        {
        }

        ~PosologyPhase()
        {
            if (this._pointer != 0)
            {
                PosologyPhase_release(this._pointer);
            }
        }

        public void Dispose()
        {
            if (this._pointer != 0)
            {
                PosologyPhase_release(this._pointer);
            }
            // Zeroing the handle makes the finalizer skip a second release of the same native
            // object.
            this._pointer = 0;
        }

        public string Name
        {
            get
            {
                // Marshals the native ANSI string on every read, so nothing is cached.
                return Marshal.PtrToStringAnsi(PosologyPhase_getName(_pointer));
            }
        }
	}
}
