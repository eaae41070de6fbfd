/*
 * Wraps an int handle to a native Asmr record and reads every field by calling its native getter
 * on each property access, so no value is cached here. The handle is freed once: by Dispose, which
 * then zeroes it, or else by the finalizer.
 */
using System;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    public class Asmr : DalverexBean
    {
    

        [DllImport("dorroro.dll")] internal static extern IntPtr Asmr_getComment(int instance);
        [DllImport("dorroro.dll")] internal static extern long Asmr_getDate(int instance);
        [DllImport("dorroro.dll")] internal static extern AsmrDegree Asmr_getDegree(int instance);
        [DllImport("dorroro.dll")] internal static extern int Asmr_getId(int instance);
        [DllImport("dorroro.dll")] internal static extern IntPtr Asmr_getUrl(int instance);
        [DllImport("dorroro.dll")] internal static extern void Asmr_release(int list);
        internal Asmr(int pointer) : base(pointer) { }
        ~Asmr() { if (_pointer != 0) { Asmr_release(_pointer); } }
        public void Dispose() { if (_pointer != 0) { Asmr_release(_pointer); } _pointer = 0; }
        public String Comment { get { return Marshal.PtrToStringAnsi(Asmr_getComment(_pointer)); } }
        /// <summary>
        /// Native returns Unix seconds, with 0 meaning no date. So 0 yields default(DateTime)
        /// rather than the epoch, while 86400 yields the epoch plus one day.
        /// </summary>
        public DateTime Date { get { long l = Asmr_getDate(_pointer); if (l != 0) { return DateTime.UnixEpoch.Add(TimeSpan.FromSeconds(l)); } return new DateTime(); } }
        public AsmrDegree Degree { get { return Asmr_getDegree(_pointer); } }
        public int Id { get { return Asmr_getId(_pointer); } }
        public String Url { get { return Marshal.PtrToStringAnsi(Asmr_getUrl(_pointer)); } }
    }
}
