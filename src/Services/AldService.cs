/*
 * Query front end for Ald records. Each public method forwards its arguments, together with the
 * native API handle stored in vapi, to one dorroro.dll export. A zero result handle maps to null;
 * any other handle is wrapped in the matching domain type (AldList, a single Ald, or
 * ProductAldAtcListCouple list). Collection arguments are first copied into arrays, and their
 * lengths go along as counts.
 */
using System.Runtime.InteropServices;
using DorroRo.Domain;
using System.Collections.Generic;

namespace DorroRo.Services {
public class AldService : AbstractDalverexService<AldService> {
    /// <summary>
    /// Native API handle passed first to every export; it is set only through GetInstance.
    /// </summary>
    private int vapi;

    #region P/Invoke managed methods
    [DllImport("dorroro.dll", EntryPoint = "AldService_getAllAlds")]
    private static extern int AldService_getAllAlds(int vapi);

    [DllImport("dorroro.dll", EntryPoint = "AldService_getChildren")]
    private static extern int AldService_getChildren(int vapi, int aldId);

    [DllImport("dorroro.dll", EntryPoint = "AldService_searchByCim10Id")]
    private static extern int AldService_searchByCim10Id(int vapi, int cim10Id);

    [DllImport("dorroro.dll", EntryPoint = "AldService_searchByCodes")]
    private static extern int AldService_searchByCodes(int vapi, [MarshalAs(UnmanagedType.LPArray,ArraySubType=UnmanagedType.LPStr)] string[] codes, int ncodes);

    [DllImport("dorroro.dll", EntryPoint = "AldService_searchByCommonNameGroupId")]
    private static extern int AldService_searchByCommonNameGroupId(int vapi, int cngId);

    [DllImport("dorroro.dll", EntryPoint = "AldService_searchById")]
    private static extern int AldService_searchById(int vapi, int aldId);

    [DllImport("dorroro.dll", EntryPoint = "AldService_searchByName")]
    private static extern int AldService_searchByName(int vapi, [MarshalAs(UnmanagedType.LPStr)] string name);

    [DllImport("dorroro.dll", EntryPoint = "AldService_searchByPackId")]
    private static extern int AldService_searchByPackId(int vapi, int packId);

    [DllImport("dorroro.dll", EntryPoint = "AldService_searchByProductId")]
    private static extern int AldService_searchByProductId(int vapi, int productId);

    [DllImport("dorroro.dll", EntryPoint = "AldService_searchByProductIds")]
    private static extern int AldService_searchByProductIds(int vapi, int[] productIds, int nproductIds);
    #endregion

    /// <summary>
    /// Returns a new service that holds the native API handle, so all its later calls share that
    /// handle and a service already handed out keeps its own.
    /// </summary>
    internal override AldService GetInstance(int vapi) {
        return new AldService { vapi = vapi };
    }

    /// <summary>
    /// Gives null, not an empty list, when the native call returns 0.
    /// </summary>
    public AldList GetAllAlds() {
        int p;
        p = AldService_getAllAlds(vapi);
        return (p == 0) ? null : new AldList(p);
    }

    public AldList GetChildren(int aldId) {
        int p;
        p = AldService_getChildren(vapi, aldId);
        return (p == 0) ? null : new AldList(p);
    }

    public AldList SearchByCim10Id(int cim10Id) {
        int p;
        p = AldService_searchByCim10Id(vapi, cim10Id);
        return (p == 0) ? null : new AldList(p);
    }

    public AldList SearchByCodes(IEnumerable<string> codes) {
        int p;
        // Enumerates codes once into an array, so a lazy sequence is evaluated a single time. A
        // null argument makes the List constructor throw before any native call is made.
        string[] pcodes = new List<string>(codes).ToArray();
        // The strings are passed as an array of ANSI C strings plus an explicit count; for
        // example, {"A", "B"} sends 2.
        p = AldService_searchByCodes(vapi, pcodes, pcodes.Length);
        return (p == 0) ? null : new AldList(p);
    }

    public AldList SearchByCommonNameGroupId(int cngId) {
        int p;
        p = AldService_searchByCommonNameGroupId(vapi, cngId);
        return (p == 0) ? null : new AldList(p);
    }

    /// <summary>
    /// The only search here that returns a single Ald rather than a list.
    /// </summary>
    public Ald SearchById(int aldId) {
        int p;
        p = AldService_searchById(vapi, aldId);
        return (p == 0) ? null : new Ald(p);
    }

    public AldList SearchByName(string name) {
        int p;
        // The name is marshalled as an ANSI C string.
        p = AldService_searchByName(vapi, name);
        return (p == 0) ? null : new AldList(p);
    }

    public AldList SearchByPackId(int packId) {
        int p;
        p = AldService_searchByPackId(vapi, packId);
        return (p == 0) ? null : new AldList(p);
    }

    public AldList SearchByProductId(int productId) {
        int p;
        p = AldService_searchByProductId(vapi, productId);
        return (p == 0) ? null : new AldList(p);
    }

    public ProductAldAtcListCoupleList SearchByProductIds(IEnumerable<int> productIds) {
        int p;
        // Product ids go over as an int array plus its length. The result pairs products with
        // Ald/Atc lists instead of giving a plain AldList.
        int[] pproductIds = new List<int>(productIds).ToArray();
        p = AldService_searchByProductIds(vapi, pproductIds, pproductIds.Length);
        return (p == 0) ? null : new ProductAldAtcListCoupleList(p);
    }

} // class
} // namespace
