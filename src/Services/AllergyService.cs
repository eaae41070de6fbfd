/*
 * Query front end for allergies and allergy alerts. Each public method sends the native API handle
 * in vapi and its arguments to one dorroro.dll export, then wraps the returned handle in a domain
 * type, or returns null when the handle is 0. The alert queries take two id collections, for
 * products or common name groups on one side and allergy classes or molecules on the other. Each
 * collection is copied into an array and sent with its length, so the native side receives two
 * array/count pairs in the same order as the parameters.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;
using System.Collections.Generic;

namespace DorroRo.Services {
public class AllergyService : AbstractDalverexService<AllergyService> {
    /// <summary>
    /// Native API handle given to every export; it is set only through GetInstance.
    /// </summary>
    private int vapi;

    #region P/Invoke managed methods
    [DllImport("dorroro.dll", EntryPoint = "AllergyService_getAlertsOnAllergiesClass")]
    private static extern int AllergyService_getAlertsOnAllergiesClass(int vapi, int[] productIds, int nproductIds, int[] allergyIds, int nallergyIds);

    [DllImport("dorroro.dll", EntryPoint = "AllergyService_getAlertsOnAllergiesMolecules")]
    private static extern int AllergyService_getAlertsOnAllergiesMolecules(int vapi, int[] productIds, int nproductIds, int[] moleculeIds, int nmoleculeIds);

    [DllImport("dorroro.dll", EntryPoint = "AllergyService_getAlertsOnCommonNameGroupActivePrincipleAllergiesClass")]
    private static extern int AllergyService_getAlertsOnCommonNameGroupActivePrincipleAllergiesClass(int vapi, int[] commonNameGroupIds, int ncommonNameGroupIds, int[] allergyIds, int nallergyIds);

    [DllImport("dorroro.dll", EntryPoint = "AllergyService_getAlertsOnCommonNameGroupActivePrincipleAllergiesMolecules")]
    private static extern int AllergyService_getAlertsOnCommonNameGroupActivePrincipleAllergiesMolecules(int vapi, int[] commonNameGroupIds, int ncommonNameGroupIds, int[] moleculeIds, int nmoleculeIds);

    [DllImport("dorroro.dll", EntryPoint = "AllergyService_getAllAllergies")]
    private static extern int AllergyService_getAllAllergies(int vapi, int pageNumber, int pageSize);

    [DllImport("dorroro.dll", EntryPoint = "AllergyService_searchByCommonNameGroupId")]
    private static extern int AllergyService_searchByCommonNameGroupId(int vapi, int commonNameGroupId);

    [DllImport("dorroro.dll", EntryPoint = "AllergyService_searchById")]
    private static extern int AllergyService_searchById(int vapi, int allergyId);

    [DllImport("dorroro.dll", EntryPoint = "AllergyService_searchByMoleculeId")]
    private static extern int AllergyService_searchByMoleculeId(int vapi, int moleculeId);

    [DllImport("dorroro.dll", EntryPoint = "AllergyService_searchByName")]
    private static extern int AllergyService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name);

    [DllImport("dorroro.dll", EntryPoint = "AllergyService_searchByProductId")]
    private static extern int AllergyService_searchByProductId(int vapi, int productId);

    [DllImport("dorroro.dll", EntryPoint = "AllergyService_searchCommonNameGroupAllergyClassAlerts")]
    private static extern int AllergyService_searchCommonNameGroupAllergyClassAlerts(int vapi, int[] commonNameGroupIds, int ncommonNameGroupIds, int[] allergyIds, int nallergyIds);

    [DllImport("dorroro.dll", EntryPoint = "AllergyService_searchCommonNameGroupAllergyMoleculeAlerts")]
    private static extern int AllergyService_searchCommonNameGroupAllergyMoleculeAlerts(int vapi, int[] commonNameGroupIds, int ncommonNameGroupIds, int[] moleculeIds, int nmoleculeIds);

    [DllImport("dorroro.dll", EntryPoint = "AllergyService_searchLinkedAllergyByAllergyId")]
    private static extern int AllergyService_searchLinkedAllergyByAllergyId(int vapi, int allergyId);
    #endregion

    /// <summary>
    /// Returns a new service bound to the native API handle.
    /// </summary>
    internal override AllergyService GetInstance(int vapi) {
        return new AllergyService { vapi = vapi };
    }

    /// <summary>
    /// Checks product ids against allergy ids and returns the matches as product/allergy couples,
    /// or null when the native call returns 0.
    /// </summary>
    public ProductAllergyCoupleList GetAlertsOnAllergiesClass(IEnumerable<int> productIds, IEnumerable<int> allergyIds) {
        int p;
        // Each sequence is enumerated exactly once here. A null sequence throws
        // ArgumentNullException from the List constructor before any native call is made.
        int[] pproductIds = new List<int>(productIds).ToArray();
        int[] pallergyIds = new List<int>(allergyIds).ToArray();
        // The argument order is array, its count, array, its count. For example, products {10, 20}
        // and allergies {5} send (vapi, [10,20], 2, [5], 1).
        p = AllergyService_getAlertsOnAllergiesClass(vapi, pproductIds, pproductIds.Length, pallergyIds, pallergyIds.Length);
        return (p == 0) ? null : new ProductAllergyCoupleList(p);
    }

    /// <summary>
    /// Same pattern as GetAlertsOnAllergiesClass, but the second collection holds molecule ids and
    /// the result is product/molecule couples.
    /// </summary>
    public ProductMoleculeCoupleList GetAlertsOnAllergiesMolecules(IEnumerable<int> productIds, IEnumerable<int> moleculeIds) {
        int p;
        int[] pproductIds = new List<int>(productIds).ToArray();
        int[] pmoleculeIds = new List<int>(moleculeIds).ToArray();
        p = AllergyService_getAlertsOnAllergiesMolecules(vapi, pproductIds, pproductIds.Length, pmoleculeIds, pmoleculeIds.Length);
        return (p == 0) ? null : new ProductMoleculeCoupleList(p);
    }

    /// <summary>
    /// Takes common name group ids in place of product ids and returns common name group/allergy
    /// couples.
    /// </summary>
    public CommonNameGroupAllergyCoupleList GetAlertsOnCommonNameGroupActivePrincipleAllergiesClass(IEnumerable<int> commonNameGroupIds, IEnumerable<int> allergyIds) {
        int p;
        int[] pcommonNameGroupIds = new List<int>(commonNameGroupIds).ToArray();
        int[] pallergyIds = new List<int>(allergyIds).ToArray();
        p = AllergyService_getAlertsOnCommonNameGroupActivePrincipleAllergiesClass(vapi, pcommonNameGroupIds, pcommonNameGroupIds.Length, pallergyIds, pallergyIds.Length);
        return (p == 0) ? null : new CommonNameGroupAllergyCoupleList(p);
    }

    /// <summary>
    /// Takes common name group ids and molecule ids and returns common name group/molecule couples.
    /// </summary>
    public CommonNameGroupMoleculeCoupleList GetAlertsOnCommonNameGroupActivePrincipleAllergiesMolecules(IEnumerable<int> commonNameGroupIds, IEnumerable<int> moleculeIds) {
        int p;
        int[] pcommonNameGroupIds = new List<int>(commonNameGroupIds).ToArray();
        int[] pmoleculeIds = new List<int>(moleculeIds).ToArray();
        p = AllergyService_getAlertsOnCommonNameGroupActivePrincipleAllergiesMolecules(vapi, pcommonNameGroupIds, pcommonNameGroupIds.Length, pmoleculeIds, pmoleculeIds.Length);
        return (p == 0) ? null : new CommonNameGroupMoleculeCoupleList(p);
    }

    public PagedResultAllergy GetAllAllergies(int pageNumber, int pageSize) {
        int p;
        // pageNumber and pageSize go to native code unchecked, so any range rules for them are
        // applied there. The PagedResultAllergy wrapper holds a single page of the result.
        p = AllergyService_getAllAllergies(vapi, pageNumber, pageSize);
        return (p == 0) ? null : new PagedResultAllergy(p);
    }

    /// <summary>
    /// The result type pairs common name groups with allergies instead of giving a plain
    /// AllergyList.
    /// </summary>
    public CommonNameGroupAllergyList SearchByCommonNameGroupId(int commonNameGroupId) {
        int p;
        p = AllergyService_searchByCommonNameGroupId(vapi, commonNameGroupId);
        return (p == 0) ? null : new CommonNameGroupAllergyList(p);
    }

    /// <summary>
    /// The only lookup in this service that returns a single Allergy; a zero handle gives null.
    /// </summary>
    public Allergy SearchById(int allergyId) {
        int p;
        p = AllergyService_searchById(vapi, allergyId);
        return (p == 0) ? null : new Allergy(p);
    }

    public AllergyList SearchByMoleculeId(int moleculeId) {
        int p;
        p = AllergyService_searchByMoleculeId(vapi, moleculeId);
        return (p == 0) ? null : new AllergyList(p);
    }

    /// <summary>
    /// The name is marshalled as an ANSI C string, and a zero result handle gives null rather than
    /// an empty list.
    /// </summary>
    public AllergyList SearchByName(string name) {
        int p;
        p = AllergyService_searchByName(vapi, name);
        return (p == 0) ? null : new AllergyList(p);
    }

    /// <summary>
    /// Gives the allergies linked to one product id as an AllergyList, or null when the native call
    /// returns 0.
    /// </summary>
    public AllergyList SearchByProductId(int productId) {
        int p;
        p = AllergyService_searchByProductId(vapi, productId);
        return (p == 0) ? null : new AllergyList(p);
    }

    /// <summary>
    /// Same inputs as GetAlertsOnCommonNameGroupActivePrincipleAllergiesClass, but the result is
    /// wrapped as a CommonNameGroupAllergyCouples rather than a list type.
    /// </summary>
    public CommonNameGroupAllergyCouples SearchCommonNameGroupAllergyClassAlerts(IEnumerable<int> commonNameGroupIds, IEnumerable<int> allergyIds) {
        int p;
        int[] pcommonNameGroupIds = new List<int>(commonNameGroupIds).ToArray();
        int[] pallergyIds = new List<int>(allergyIds).ToArray();
        // The two collections go over as array/count pairs in parameter order, the same as in the
        // list-returning variant.
        p = AllergyService_searchCommonNameGroupAllergyClassAlerts(vapi, pcommonNameGroupIds, pcommonNameGroupIds.Length, pallergyIds, pallergyIds.Length);
        return (p == 0) ? null : new CommonNameGroupAllergyCouples(p);
    }

    /// <summary>
    /// Same inputs as GetAlertsOnCommonNameGroupActivePrincipleAllergiesMolecules, but the result
    /// is wrapped as CommonNameGroupMoleculeCouples.
    /// </summary>
    public CommonNameGroupMoleculeCouples SearchCommonNameGroupAllergyMoleculeAlerts(IEnumerable<int> commonNameGroupIds, IEnumerable<int> moleculeIds) {
        int p;
        int[] pcommonNameGroupIds = new List<int>(commonNameGroupIds).ToArray();
        int[] pmoleculeIds = new List<int>(moleculeIds).ToArray();
        p = AllergyService_searchCommonNameGroupAllergyMoleculeAlerts(vapi, pcommonNameGroupIds, pcommonNameGroupIds.Length, pmoleculeIds, pmoleculeIds.Length);
        return (p == 0) ? null : new CommonNameGroupMoleculeCouples(p);
    }

    /// <summary>
    /// Takes one allergy id and returns the allergies linked to it, or null when the native call
    /// returns 0.
    /// </summary>
    public AllergyList SearchLinkedAllergyByAllergyId(int allergyId) {
        int p;
        p = AllergyService_searchLinkedAllergyByAllergyId(vapi, allergyId);
        return (p == 0) ? null : new AllergyList(p);
    }

} // class
} // namespace
