/*
 * Declares the single object a caller opens to reach every lookup service; the tests build it with
 * Data.Open and read services straight off its properties. Because it extends IDisposable, callers
 * hold it in a using declaration so it is disposed when they are done with the services.
 */
using System;
using DorroRo.Services;

namespace DorroRo
{
    /// <summary>
    /// The object a caller gets services from: each property gives a service bound to one native
    /// session.
    /// </summary>
    public interface IDorroRoProvider : IDisposable
    {
        /// <summary>
        /// Each property hands back a ready service, so a caller never constructs services itself;
        /// a test reads vapi.AldService and calls lookups on it directly.
        /// </summary>
        AdministrationRouteService AdministrationRouteService { get; }
        AldService AldService { get; }
        AllergyService AllergyService { get; }
        ApparatusService ApparatusService { get; }
        AsmrService AsmrService { get; }
        AtcService AtcService { get; }
        BiosimilarGroupService BiosimilarGroupService { get; }
        CompanyService CompanyService { get; }
        CompositionService CompositionService { get; }
        ContraIndicationService ContraIndicationService { get; }
        DalverexService DalverexService { get; }
        DocumentService DocumentService { get; }
        DrugInteractionClassService DrugInteractionClassService { get; }
        EphmraService EphmraService { get; }
        FoodInteractionService FoodInteractionService { get; }
        GalenicFormService GalenicFormService { get; }
        GenericGroupService GenericGroupService { get; }
        IndicationGroupService IndicationGroupService { get; }
        IndicationService IndicationService { get; }
        PackConservationService PackConservationService { get; }
        PhysicoChemicalInteractionService PhysicoChemicalInteractionService { get; }
        PrecautionService PrecautionService { get; }
        PrescribableService PrescribableService { get; }
        ProductRangeService ProductRangeService { get; }
        RedundantInteractionService RedundantInteractionService { get; }
        SaumonService SaumonService { get; }
        SempService SempService { get; }
        SfmgService SfmgService { get; }
        SideEffectService SideEffectService { get; }
        SmrService SmrService { get; }
        UcdService UcdService { get; }
        /// <summary>
        /// UpdateService and UtilitiesService sit beside the lookup services: the tests use them to
        /// check, download and install an update and to map HMK identifiers to composite ids.
        /// </summary>
        UpdateService UpdateService { get; }
        UtilitiesService UtilitiesService { get; }
    }
}
