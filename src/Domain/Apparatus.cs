/*
 * Wraps a native Apparatus handle held in the inherited _pointer, reading its id and name through
 * dorroro.dll on each access. Dispose releases the handle and zeroes it, so the finalizer then
 * skips its own release.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain {

public class Apparatus : DalverexBean {
    #region P/Invoke
    [DllImport("dorroro.dll")]
    internal static extern int Apparatus_getId(int instance);

    [DllImport("dorroro.dll")]
    internal static extern IntPtr Apparatus_getName(int instance);

    [DllImport("dorroro.dll")]
    internal static extern void Apparatus_release(int list);
    #endregion

    internal Apparatus(int pointer) : base(pointer) {}

    ~Apparatus() {
        if (_pointer != 0) {
            Apparatus_release(_pointer);
        }
    }

    /// <summary>
    /// Calling this twice is harmless: the second call sees _pointer at 0.
    /// </summary>
    public void Dispose() {
        if (_pointer != 0) {
            Apparatus_release(_pointer);
        }
        _pointer = 0;
    }

    public int Id {
        get {
            return Apparatus_getId(_pointer);
        }
    }

    public string Name {
        get {
            return Marshal.PtrToStringAnsi(Apparatus_getName(_pointer));
        }
    }
}
}
