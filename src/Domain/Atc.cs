/*
 * Wraps an int handle to a native Atc record; each property calls a native getter with that
 * handle, converting native text to managed strings and passing ints through. Dispose releases the
 * handle and zeroes it, so the finalizer skips a second release.
 */
using System;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    public class Atc : DalverexBean
    {
    

        [DllImport("dorroro.dll")] internal static extern IntPtr Atc_getCode(int instance);
        [DllImport("dorroro.dll")] internal static extern int Atc_getId(int instance);
        [DllImport("dorroro.dll")] internal static extern IntPtr Atc_getName(int instance);
        [DllImport("dorroro.dll")] internal static extern int Atc_getParentId(int instance);
        [DllImport("dorroro.dll")] internal static extern void Atc_release(int list);
        internal Atc(int pointer) : base(pointer) { }
        ~Atc() { if (_pointer != 0) { Atc_release(_pointer); } }
        public void Dispose() { if (_pointer != 0) { Atc_release(_pointer); } _pointer = 0; }
        /// <summary>
        /// PtrToStringAnsi copies the native text on every read and returns null when native gives
        /// a zero pointer.
        /// </summary>
        public String Code { get { return Marshal.PtrToStringAnsi(Atc_getCode(_pointer)); } }
        public int Id { get { return Atc_getId(_pointer); } }
        public String Name { get { return Marshal.PtrToStringAnsi(Atc_getName(_pointer)); } }
        public int ParentId { get { return Atc_getParentId(_pointer); } }
    }
}
