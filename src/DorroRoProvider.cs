/*
 * Opens one native session on the data at a path and exposes each domain service bound to that
 * session. The constructor calls the native open function and turns a zero handle into an
 * IOException, so a constructed provider holds a nonzero session until Dispose. Every service
 * property calls Bind with the current session handle on each access, and this class keeps no
 * service objects of its own. Dispose frees the session once and then zeroes the handle.
 */
using System.Runtime.InteropServices;
using DorroRo.Services;

namespace DorroRo
{
    /// <summary>
    /// Opens a native session on the data at a path and hands out every service bound to it.
    /// </summary>
    public class DorroRoProvider : IDorroRoProvider
    {
        [DllImport("dorroro.dll")]
        private static extern int DorroRoProvider_open([MarshalAs(UnmanagedType.LPStr)] string path);

        [DllImport("dorroro.dll")]
        private static extern void DorroRoProvider_release(int vapi);

        /// <summary>
        /// This is the native session handle, set only by the constructor and zeroed by Dispose.
        /// Every service property reads it at the moment of access.
        /// </summary>
        private int vapi;

        public DorroRoProvider(string path)
        {
            // The path is marshalled to the native open call as an ANSI string (LPStr).
            vapi = DorroRoProvider_open(path);
            // Zero means the data could not be opened. Throwing here ensures no provider is left
            // without a session.
            if (vapi == 0)
            {
                throw new System.IO.IOException("Cannot open the data at " + path);
            }
        }

        public void Dispose()
        {
            // In this class the session is released only here. The check turns a second Dispose
            // into a no-op, since the first one leaves the handle at zero.
            if (vapi != 0)
            {
                DorroRoProvider_release(vapi);
            }
            vapi = 0;
        }

        /// <summary>
        /// Bind receives the handle as it is when the property is read, so a read after Dispose
        /// passes zero. The properties below follow the same pattern, one per service type.
        /// </summary>
        public AdministrationRouteService AdministrationRouteService => AbstractDalverexService<AdministrationRouteService>.Bind(vapi);

        public AldService AldService => AbstractDalverexService<AldService>.Bind(vapi);

        public AllergyService AllergyService => AbstractDalverexService<AllergyService>.Bind(vapi);

        public ApparatusService ApparatusService => AbstractDalverexService<ApparatusService>.Bind(vapi);

        public AsmrService AsmrService => AbstractDalverexService<AsmrService>.Bind(vapi);

        public AtcService AtcService => AbstractDalverexService<AtcService>.Bind(vapi);

        public BiosimilarGroupService BiosimilarGroupService => AbstractDalverexService<BiosimilarGroupService>.Bind(vapi);

        public CompanyService CompanyService => AbstractDalverexService<CompanyService>.Bind(vapi);

        public CompositionService CompositionService => AbstractDalverexService<CompositionService>.Bind(vapi);

        public ContraIndicationService ContraIndicationService => AbstractDalverexService<ContraIndicationService>.Bind(vapi);

        public DalverexService DalverexService => AbstractDalverexService<DalverexService>.Bind(vapi);

        public DocumentService DocumentService => AbstractDalverexService<DocumentService>.Bind(vapi);

        public DrugInteractionClassService DrugInteractionClassService => AbstractDalverexService<DrugInteractionClassService>.Bind(vapi);

        public EphmraService EphmraService => AbstractDalverexService<EphmraService>.Bind(vapi);

        public FoodInteractionService FoodInteractionService => AbstractDalverexService<FoodInteractionService>.Bind(vapi);

        public GalenicFormService GalenicFormService => AbstractDalverexService<GalenicFormService>.Bind(vapi);

        public GenericGroupService GenericGroupService => AbstractDalverexService<GenericGroupService>.Bind(vapi);

        public IndicationGroupService IndicationGroupService => AbstractDalverexService<IndicationGroupService>.Bind(vapi);

        public IndicationService IndicationService => AbstractDalverexService<IndicationService>.Bind(vapi);

        public PackConservationService PackConservationService => AbstractDalverexService<PackConservationService>.Bind(vapi);

        public PhysicoChemicalInteractionService PhysicoChemicalInteractionService => AbstractDalverexService<PhysicoChemicalInteractionService>.Bind(vapi);

        public PrecautionService PrecautionService => AbstractDalverexService<PrecautionService>.Bind(vapi);

        public PrescribableService PrescribableService => AbstractDalverexService<PrescribableService>.Bind(vapi);

        public ProductRangeService ProductRangeService => AbstractDalverexService<ProductRangeService>.Bind(vapi);

        public RedundantInteractionService RedundantInteractionService => AbstractDalverexService<RedundantInteractionService>.Bind(vapi);

        public SaumonService SaumonService => AbstractDalverexService<SaumonService>.Bind(vapi);

        public SempService SempService => AbstractDalverexService<SempService>.Bind(vapi);

        public SfmgService SfmgService => AbstractDalverexService<SfmgService>.Bind(vapi);

        public SideEffectService SideEffectService => AbstractDalverexService<SideEffectService>.Bind(vapi);

        public SmrService SmrService => AbstractDalverexService<SmrService>.Bind(vapi);

        public UcdService UcdService => AbstractDalverexService<UcdService>.Bind(vapi);

        public UpdateService UpdateService => AbstractDalverexService<UpdateService>.Bind(vapi);

        /// <summary>
        /// Like every property above, this one caches nothing and asks Bind again on each read.
        /// </summary>
        public UtilitiesService UtilitiesService => AbstractDalverexService<UtilitiesService>.Bind(vapi);
    }
}
