/*
 * Wraps a native Allergy handle held in the inherited _pointer, reading its id and name through
 * dorroro.dll on each access. Dispose releases the handle and zeroes it, so the finalizer then
 * skips its own release.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain {

public class Allergy : DalverexBean {
    #region P/Invoke
    [DllImport("dorroro.dll")]
    internal static extern int Allergy_getId(int instance);

    [DllImport("dorroro.dll")]
    internal static extern IntPtr Allergy_getName(int instance);

    [DllImport("dorroro.dll")]
    internal static extern void Allergy_release(int list);
    #endregion

    internal Allergy(int pointer) : base(pointer) {}

    ~Allergy() {
        if (_pointer != 0) {
            Allergy_release(_pointer);
        }
    }

    public void Dispose() {
        if (_pointer != 0) {
            Allergy_release(_pointer);
        }
        _pointer = 0;
    }

    public int Id {
        get {
            return Allergy_getId(_pointer);
        }
    }

    public string Name {
        get {
            // A zero pointer from native code gives a null name.
            return Marshal.PtrToStringAnsi(Allergy_getName(_pointer));
        }
    }
}
}
