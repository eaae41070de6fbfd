/*
 * Wraps an int handle to a native Cim10 record with text, int and date fields, each fetched by its
 * native getter on every property read. Text is copied from native ANSI strings and dates arrive
 * as Unix seconds. The handle is released once, by Dispose or else by the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    public class Cim10 : DalverexBean
    {
    

        [DllImport("dorroro.dll")] internal static extern IntPtr Cim10_getCode(int instance);
        [DllImport("dorroro.dll")] internal static extern int Cim10_getId(int instance);
        [DllImport("dorroro.dll")] internal static extern IntPtr Cim10_getName(int instance);
        [DllImport("dorroro.dll")] internal static extern int Cim10_getParentId(int instance);
        [DllImport("dorroro.dll")] internal static extern int Cim10_getRank(int instance);
        [DllImport("dorroro.dll")] internal static extern IntPtr Cim10_getSource(int instance);
        [DllImport("dorroro.dll")] internal static extern long Cim10_getSourceDate(int instance);
        [DllImport("dorroro.dll")] internal static extern int Cim10_getTypeId(int instance);
        [DllImport("dorroro.dll")] internal static extern IntPtr Cim10_getTypeLabel(int instance);
        [DllImport("dorroro.dll")] internal static extern void Cim10_release(int list);
        internal Cim10(int pointer) : base(pointer) { }
        ~Cim10() { if (_pointer != 0) { Cim10_release(_pointer); } }
        /// <summary>
        /// Zeroing _pointer after release makes a repeated Dispose, and the later finalizer, skip
        /// the native release.
        /// </summary>
        public void Dispose() { if (_pointer != 0) { Cim10_release(_pointer); } _pointer = 0; }
        /// <summary>
        /// PtrToStringAnsi returns null for a zero native pointer, so any text property here can be
        /// null.
        /// </summary>
        public String Code { get { return Marshal.PtrToStringAnsi(Cim10_getCode(_pointer)); } }
        public int Id { get { return Cim10_getId(_pointer); } }
        public String Name { get { return Marshal.PtrToStringAnsi(Cim10_getName(_pointer)); } }
        public int ParentId { get { return Cim10_getParentId(_pointer); } }
        public int Rank { get { return Cim10_getRank(_pointer); } }
        public String Source { get { return Marshal.PtrToStringAnsi(Cim10_getSource(_pointer)); } }
        /// <summary>
        /// A stored 0 maps to default(DateTime) instead of the epoch, while 3600 maps to one hour
        /// past the Unix epoch.
        /// </summary>
        public DateTime SourceDate { get { long l = Cim10_getSourceDate(_pointer); if (l != 0) { return DateTime.UnixEpoch.Add(TimeSpan.FromSeconds(l)); } return new DateTime(); } }
        public int TypeId { get { return Cim10_getTypeId(_pointer); } }
        public String TypeLabel { get { return Marshal.PtrToStringAnsi(Cim10_getTypeLabel(_pointer)); } }
    }
}
