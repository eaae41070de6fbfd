/*
 * Typed list whose items pair an alert with a molecule. The constructor hands the base list the
 * native functions for item lookup, count and release.
 */
using System.Runtime.InteropServices;

namespace DorroRo.Domain {
public class AllergyUnknownMoleculeAnalysisList : AbstractDalverexList<AllergyUnknownMoleculeAnalysis> {

    #region P/Invoke managed methods
    [DllImport("dorroro.dll")]
    internal static extern int AllergyUnknownMoleculeAnalysisList_getItem(int list, int index);

    [DllImport("dorroro.dll")]
    internal static extern int AllergyUnknownMoleculeAnalysisList_getCount(int list);

    [DllImport("dorroro.dll")]
    internal static extern void AllergyUnknownMoleculeAnalysisList_release(int list);
    #endregion

    internal AllergyUnknownMoleculeAnalysisList(int pointer) : base(pointer, AllergyUnknownMoleculeAnalysisList_getItem, AllergyUnknownMoleculeAnalysisList_getCount, AllergyUnknownMoleculeAnalysisList_release) {}

    /// <summary>
    /// Builds a new wrapper for each item handle it receives. That wrapper's Dispose or finalizer
    /// calls AllergyUnknownMoleculeAnalysis_release on the handle.
    /// </summary>
    internal override AllergyUnknownMoleculeAnalysis GetInstance(int value) {
        return new AllergyUnknownMoleculeAnalysis(value);
    }
}
}
