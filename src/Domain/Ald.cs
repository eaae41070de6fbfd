/*
 * Wraps a native Ald record held by an integer handle, reading its code, id, name and parent id
 * from dorroro.dll on every property access. Release follows the same pattern as the other beans:
 * Dispose frees the handle and sets it to zero, so the finalizer does not free it again.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain
{
    public class Ald: DalverexBean
    {
        [DllImport("dorroro.dll")]
        internal static extern IntPtr Ald_getCode(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Ald_getId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern IntPtr Ald_getName(int instance);

        [DllImport("dorroro.dll")]
        internal static extern int Ald_getParentId(int instance);

        [DllImport("dorroro.dll")]
        internal static extern void Ald_release(int list);

        internal Ald(int pointer) : base(pointer)
        {
        }

        ~Ald()
        {
            if (_pointer != 0)
            {
                Ald_release(_pointer);
            }
        }

        public void Dispose()
        {
            if (_pointer != 0)
            {
                Ald_release(_pointer);
            }
            this._pointer = 0;
        }

        public string Code
        {
            get
            {
                // Marshal.PtrToStringAnsi copies the null-terminated ANSI text into a new managed
                // string, and returns null when the native getter returns a null pointer.
                return Marshal.PtrToStringAnsi(Ald_getCode(_pointer));
            }
        }
        
        public int Id
        {
            get
            {
                return Ald_getId(_pointer);
            }
        }
        
        public string Name
        {
            get
            {
                return Marshal.PtrToStringAnsi(Ald_getName(_pointer));
            }
        }
        
        public int ParentId
        {
            get
            {
                return Ald_getParentId(_pointer);
            }
        }
    }
}
