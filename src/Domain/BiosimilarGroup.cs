/*
 * Wraps an int handle to a native BiosimilarGroup record, reading its id and two text fields
 * through native getters on each access; text comes back null when native returns a zero pointer.
 * The handle is released by Dispose, which then zeroes it, or by the finalizer if it is still
 * nonzero.
 */
using System;
using System.Runtime.InteropServices;
using DorroRo.Domain;

namespace DorroRo.Domain {
    public class BiosimilarGroup : DalverexBean
    {
    

        [DllImport("dorroro.dll")] internal static extern IntPtr BiosimilarGroup_getComment(int instance);
        [DllImport("dorroro.dll")] internal static extern int BiosimilarGroup_getId(int instance);
        [DllImport("dorroro.dll")] internal static extern IntPtr BiosimilarGroup_getName(int instance);
        [DllImport("dorroro.dll")] internal static extern void BiosimilarGroup_release(int list);
        internal BiosimilarGroup(int pointer) : base(pointer) { }
        ~BiosimilarGroup() { if (_pointer != 0) { BiosimilarGroup_release(_pointer); } }
        public void Dispose() { if (_pointer != 0) { BiosimilarGroup_release(_pointer); } _pointer = 0; }
        public String Comment { get { return Marshal.PtrToStringAnsi(BiosimilarGroup_getComment(_pointer)); } }
        public int Id { get { return BiosimilarGroup_getId(_pointer); } }
        public String Name { get { return Marshal.PtrToStringAnsi(BiosimilarGroup_getName(_pointer)); } }
    }
}
