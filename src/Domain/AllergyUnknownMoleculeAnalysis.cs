/*
 * Wraps a native handle that pairs an Alert with a Molecule, building a new wrapper for either
 * side on each read. Dispose releases the handle and zeroes it, so the finalizer then skips its
 * own release.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
public class AllergyUnknownMoleculeAnalysis : DalverexBean {
    #region P/Invoke
    [DllImport("dorroro.dll")]
    internal static extern int AllergyUnknownMoleculeAnalysis_getAlert(int instance);

    [DllImport("dorroro.dll")]
    internal static extern int AllergyUnknownMoleculeAnalysis_getMolecule(int instance);

    [DllImport("dorroro.dll")]
    internal static extern void AllergyUnknownMoleculeAnalysis_release(int list);
    #endregion

    internal AllergyUnknownMoleculeAnalysis(int pointer) : base(pointer) {}

    ~AllergyUnknownMoleculeAnalysis() {
        if (_pointer != 0) {
            AllergyUnknownMoleculeAnalysis_release(_pointer);
        }
    }

    public void Dispose() {
        if (_pointer != 0) {
            AllergyUnknownMoleculeAnalysis_release(_pointer);
        }
        _pointer = 0;
    }

    public Alert Alert {
        get {
            // A zero handle gives null. Any other handle becomes a new Alert, whose Dispose or
            // finalizer calls Alert_release on it, and each read creates another wrapper.
            int p = AllergyUnknownMoleculeAnalysis_getAlert(_pointer);
            return (p == 0) ? null : new Alert(p);
        }
    }

    public Molecule Molecule {
        get {
            int p = AllergyUnknownMoleculeAnalysis_getMolecule(_pointer);
            return (p == 0) ? null : new Molecule(p);
        }
    }
}
}
