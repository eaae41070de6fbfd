/*
 * Wraps a native AldAtc handle held in the inherited _pointer and reads its fields through
 * dorroro.dll exports, turning child handles into Ald and Atc wrappers and the opinion into a
 * managed string. Dispose and the finalizer both release the handle; Dispose then zeroes it, so a
 * later finalizer run or a second Dispose skips the release.
 */
using System;
using System.Runtime.InteropServices;

namespace DorroRo.Domain {

public class AldAtc : DalverexBean {
    #region P/Invoke
    [DllImport("dorroro.dll")]
    internal static extern int AldAtc_getAld(int instance);

    [DllImport("dorroro.dll")]
    internal static extern int AldAtc_getAtc(int instance);

    [DllImport("dorroro.dll")]
    internal static extern IntPtr AldAtc_getHasOpinion(int instance);

    [DllImport("dorroro.dll")]
    internal static extern void AldAtc_release(int list);
    #endregion

    internal AldAtc(int pointer) : base(pointer) {}

    ~AldAtc() {
        if (_pointer != 0) {
            AldAtc_release(_pointer);
        }
    }

    public void Dispose() {
        if (_pointer != 0) {
            AldAtc_release(_pointer);
        }
        _pointer = 0;
    }

    public Ald Ald {
        get {
            // A zero handle from native code means there is no Ald and gives null; each read
            // builds a new wrapper.
            int p = AldAtc_getAld(_pointer);
            return (p == 0) ? null : new Ald(p);
        }
    }

    public Atc Atc {
        get {
            int p = AldAtc_getAtc(_pointer);
            return (p == 0) ? null : new Atc(p);
        }
    }

    public string HasOpinion {
        get {
            return Marshal.PtrToStringAnsi(AldAtc_getHasOpinion(_pointer));
        }
    }
}
}
