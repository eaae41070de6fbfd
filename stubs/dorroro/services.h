/* Services: one line per export, naming the record type it answers with and the field it reads. */

/* AdministrationRouteService */
PAGED(AdministrationRouteService_getAllRoutes, PagedResultRoute, Route)
IDS(AdministrationRouteService_searchByIds, Route, Id)
NAMED(AdministrationRouteService_searchByName, Route, 0)

/* AldService */
ALL(AldService_getAllAlds, Ald)
BY(AldService_getChildren, Ald, ParentId)
BY(AldService_searchByCim10Id, Ald, Cim10Id)
CODES(AldService_searchByCodes, Ald, Code)
BY(AldService_searchByCommonNameGroupId, Ald, CommonNameGroupId)
ONE(AldService_searchById, Ald, Id)
NAMED(AldService_searchByName, Ald, 0)
BY(AldService_searchByPackId, Ald, PackId)
BY(AldService_searchByProductId, Ald, ProductId)
IDS(AldService_searchByProductIds, ProductAldAtcListCouple, Product)

/* AllergyService */
PAIRS(AllergyService_getAlertsOnAllergiesClass, Product, AllergyId, Allergy, ProductAllergyCouple)
PAIRS(AllergyService_getAlertsOnAllergiesMolecules, Product, MoleculeId, Molecule, ProductMoleculeCouple)
PAIRS(AllergyService_getAlertsOnCommonNameGroupActivePrincipleAllergiesClass, CommonNameGroup, AllergyId, Allergy, CommonNameGroupAllergyCouple)
PAIRS(AllergyService_getAlertsOnCommonNameGroupActivePrincipleAllergiesMolecules, CommonNameGroup, MoleculeId, Molecule, CommonNameGroupMoleculeCouple)
PAGED(AllergyService_getAllAllergies, PagedResultAllergy, Allergy)
BY(AllergyService_searchByCommonNameGroupId, CommonNameGroupAllergy, CommonNameGroup)
ONE(AllergyService_searchById, Allergy, Id)
BY(AllergyService_searchByMoleculeId, Allergy, MoleculeId)
NAMED(AllergyService_searchByName, Allergy, 0)
BY(AllergyService_searchByProductId, Allergy, ProductId)
PAIRS_IN(AllergyService_searchCommonNameGroupAllergyClassAlerts, CommonNameGroup, AllergyId, Allergy, CommonNameGroupAllergyCouple, CommonNameGroupAllergyCouples)
PAIRS_IN(AllergyService_searchCommonNameGroupAllergyMoleculeAlerts, CommonNameGroup, MoleculeId, Molecule, CommonNameGroupMoleculeCouple, CommonNameGroupMoleculeCouples)
BY(AllergyService_searchLinkedAllergyByAllergyId, Allergy, AllergyId)

/* ApparatusService */
ONE(ApparatusService_searchById, Apparatus, Id)
BY(ApparatusService_searchByProductId, Apparatus, ProductId)
ONE(ApparatusService_searchBySideEffectId, Apparatus, SideEffectId)
VIA_NAME(ApparatusService_searchBySideEffectName, Apparatus, SideEffectId, SideEffect, 0)

/* AsmrService */
BY(AsmrService_searchByProductId, Asmr, ProductId)
BY(AsmrService_searchBySmrId, Asmr, SmrId)

/* AtcService */
BY(AtcService_findByProductId, Atc, ProductId)
PAGED(AtcService_getAllAtcs, PagedResultAtc, Atc)
BY(AtcService_getChildren, Atc, ParentId)
PARENT(AtcService_getParent, Atc)
ROOT(AtcService_getRootNode, Atc)
CODED(AtcService_searchByCode, Atc, 0)
BY(AtcService_searchByCommonNameGroupId, Atc, CommonNameGroupId)
ONE(AtcService_searchById, Atc, Id)
NAMED(AtcService_searchByName, Atc, 0)
BY(AtcService_searchByProductId, Atc, ProductId)

/* BiosimilarGroupService */
ONE(BiosimilarGroupService_searchById, BiosimilarGroup, Id)
ONE(BiosimilarGroupService_searchByProductId, BiosimilarGroupProductTypeCouple, ProductId)

/* CompanyService */
PAGED(CompanyService_getAllCompanies, PagedResultCompany, Company)
ONE(CompanyService_searchById, Company, Id)
NAMED(CompanyService_searchByName, Company, 0)
BY(CompanyService_searchByPackId, CompanyCompanyTypeCouple, PackId)
BY(CompanyService_searchByPackageId, CompanyCompanyTypeCouple, PackageId)
ONE(CompanyService_searchByProductId, Company, ProductId)

/* CompositionService */
IDS(CompositionService_searchByCommonNameGroupIds, CommonNameGroupComposition, CommonNameGroup)
COMPOSITIONS(CompositionService_searchCompositionsByProduct, ProductId)
int CompositionService_searchCompositionsByProductIdAndSubstanceType(int v, int id, int type) { return CompositionService_searchCompositionsByProduct(v, id, &type, 1); }
COMPOSITIONS(CompositionService_searchCompositionsByUcdIdAndSubstanceTypes, UcdId)

/* ContraIndicationService */
BY(ContraIndicationService_searchByCim10Id, ContraIndication, Cim10Id)
BY(ContraIndicationService_searchByCommonNameGroupId, CommonNameGroupContraIndication, CommonNameGroup)
ID_IDS(ContraIndicationService_searchByCommonNameGroupIdAndCim10Ids, CommonNameGroupContraIndicationCim10, CommonNameGroup, Cim10)
ID_IDS_KIDS(ContraIndicationService_searchByCommonNameGroupIdAndCim10IdsWithChildren, CommonNameGroupContraIndicationCim10, CommonNameGroup, Cim10, Cim10)
EPP1(ContraIndicationService_searchByCommonNameGroupIdAndEpp, CommonNameGroupContraIndicationEpp, CommonNameGroup)
EPPN(ContraIndicationService_searchByCommonNameGroupIdsAndEpp, CommonNameGroupContraIndicationEpp, CommonNameGroup)
ONE(ContraIndicationService_searchById, ContraIndication, Id)
NAMED(ContraIndicationService_searchByName, ContraIndication, 0)
BY(ContraIndicationService_searchByProductId, ContraIndicationProductCouple, Product)
EPPN(ContraIndicationService_searchByProductsIdsAndEpp, ProductContraIndicationEpp, Product)
BY(ContraIndicationService_searchBySfmgId, ContraIndication, SfmgId)
IDS2_KIDS(ContraIndicationService_searchContraIndicationCim10CoupleAndChildrenByIds, ContraIndicationCim10Couple, Product, Cim10, Cim10)
IDS2(ContraIndicationService_searchContraIndicationCim10CoupleByIds, ContraIndicationCim10Couple, Product, Cim10)
EPPN(ContraIndicationService_searchContraIndicationEPPCoupleByIds, ContraIndicationEPPCouple, Product)
BY(ContraIndicationService_searchContraIndicationProductCoupleById, ContraIndicationProductCouple, Product)

/* DalverexService */
BY(DalverexService_getChildren, Dalverex, ParentId)
PARENT(DalverexService_getParent, Dalverex)
ROOT(DalverexService_getRootNode, Dalverex)
ONE(DalverexService_searchById, Dalverex, Id)
NAMED(DalverexService_searchByName, Dalverex, 0)
BY(DalverexService_searchByProductId, Dalverex, ProductId)

/* DocumentService */
DOCS(DocumentService_getAllDocumentForPackId, PackId)
DOCS(DocumentService_getAllDocumentForProductId, ProductId)
DOCS(DocumentService_getAllDocumentForUcdId, UcdId)
DOCS_OF(DocumentService_getBumForPackId, PackId, Bum, 0)
DOCS_OF(DocumentService_getBumForProductId, ProductId, Bum, 0)
DOCS_OF(DocumentService_getBumForUcdId, UcdId, Bum, 0)
DOCS_OF(DocumentService_getDalverexRcpForPackId, PackId, Rcp, 0)
DOCS_OF(DocumentService_getDalverexRcpForProductId, ProductId, Rcp, 0)
DOCS_OF(DocumentService_getDalverexRcpForUcdId, UcdId, Rcp, 0)
DOCS_TYPED(DocumentService_getDocumentsByDocumentTypesForPackId, PackId)
DOCS_TYPED(DocumentService_getDocumentsByDocumentTypesForProductId, ProductId)
DOCS_TYPED(DocumentService_getDocumentsByDocumentTypesForUcdId, UcdId)
DOCS_OF(DocumentService_getFitForPackId, PackId, Fit, 0)
DOCS_OF(DocumentService_getFitForProductId, ProductId, Fit, 0)
DOCS_OF(DocumentService_getFitForUcdId, UcdId, Fit, 0)
DOCS_OF(DocumentService_getMonoForPackId, PackId, Mono, 1)
DOCS_OF(DocumentService_getMonoForPackageId, PackageId, Mono, 1)
DOCS_OF(DocumentService_getMonoForProductId, ProductId, Mono, 1)
DOCS_OF(DocumentService_getMonoForUcdId, UcdId, Mono, 1)
DOCS_OF(DocumentService_getPgrForPackId, PackId, Pgr, 0)
DOCS_OF(DocumentService_getPgrForProductId, ProductId, Pgr, 0)
DOCS_OF(DocumentService_getPgrForUcdId, UcdId, Pgr, 0)
DOCS_OF(DocumentService_getPttForPackId, PackId, Ptt, 0)
DOCS_OF(DocumentService_getPttForProductId, ProductId, Ptt, 0)
DOCS_OF(DocumentService_getPttForUcdId, UcdId, Ptt, 0)
DOCS_OF(DocumentService_getVdfForPackId, PackId, Vdf, 1)
DOCS_OF(DocumentService_getVdfForPackageId, PackageId, Vdf, 1)
DOCS_OF(DocumentService_getVdfForProductId, ProductId, Vdf, 1)
DOCS_OF(DocumentService_getVdfForUcdId, UcdId, Vdf, 1)
DOCS(DocumentService_searchByCommonNameGroupId, CommonNameGroupId)
ONE(DocumentService_searchById, Document, Id)

/* DrugInteractionClassService */
BY(DrugInteractionClassService_searchAllInteractingClassesWithDrugInteractionClassId, DrugInteractionClassSeverityCouple, DrugInteractionClassId)
BY(DrugInteractionClassService_searchByCommonNameGroupId, CommonNameGroupDrugInteractionClass, CommonNameGroup)
ONE(DrugInteractionClassService_searchById, DrugInteractionClass, Id)
BY(DrugInteractionClassService_searchByInteractionId, DrugInteractionClass, InteractionId)
NAMED(DrugInteractionClassService_searchByName, DrugInteractionClass, 0)
BY(DrugInteractionClassService_searchByProductId, DrugInteractionClass, ProductId)

/* EphmraService */
BY(EphmraService_getChildren, Ephmra, ParentId)
PARENT(EphmraService_getParent, Ephmra)
ROOT(EphmraService_getRootNode, Ephmra)
CODED(EphmraService_searchByCode, Ephmra, 0)
ONE(EphmraService_searchById, Ephmra, Id)
NAMED(EphmraService_searchByName, Ephmra, 0)
BY(EphmraService_searchByPackId, Ephmra, PackId)
BY(EphmraService_searchByProductId, Ephmra, ProductId)

/* FoodInteractionService */
BY(FoodInteractionService_searchByCommonNameGroupId, FoodInteractionCommentCouple, CommonNameGroupId)
ONE(FoodInteractionService_searchById, FoodInteraction, Id)
NAMED(FoodInteractionService_searchByName, FoodInteraction, 0)
BY(FoodInteractionService_searchByProductId, FoodInteractionCommentCouple, ProductId)
NAMED(FoodInteractionService_searchOneByName, FoodInteraction, 1)

/* GalenicFormService */
PAGED(GalenicFormService_getAllGalenicForms, PagedResultGalenicForm, GalenicForm)
IDS(GalenicFormService_searchByIds, GalenicForm, Id)
NAMED(GalenicFormService_searchByName, GalenicForm, 0)
ONE(GalenicFormService_searchByProductId, GalenicForm, ProductId)

/* GenericGroupService */
ONE(GenericGroupService_searchById, GenericGroup, Id)
NAMED(GenericGroupService_searchByName, GenericGroup, 0)
BY(GenericGroupService_searchByProductId, ProductGenericGroup, Product)

/* IndicationGroupService */
IDS(IndicationGroupService_postIndexingHealthTerminologyByProductIds, IndicationGroupScore, GroupingProducts)
BY(IndicationGroupService_searchByCim10Id, IndicationGroup, Cim10Id)
BY(IndicationGroupService_searchByCispId, IndicationGroup, CispId)
BY(IndicationGroupService_searchByCommonNameGroupId, IndicationGroup, CommonNameGroupId)
ONE(IndicationGroupService_searchById, IndicationGroup, Id)
BY(IndicationGroupService_searchByIndicationId, IndicationGroup, IndicationId)
NAMED(IndicationGroupService_searchByName, IndicationGroup, 0)
BY(IndicationGroupService_searchByProductId, IndicationGroup, ProductId)
BY(IndicationGroupService_searchBySfmgId, IndicationGroup, SfmgId)

/* IndicationService */
PAGED(IndicationService_getAllIndications, PagedResultIndication, Indication)
BY(IndicationService_searchByCommonNameGroupId, CommonNameGroupIndication, CommonNameGroup)
TYPED_OF(IndicationService_searchByCommonNameGroupIdAndType, CommonNameGroupTypedIndication, CommonNameGroup, CommonNameGroupId)
ONE(IndicationService_searchById, Indication, Id)
BY(IndicationService_searchByIndicationGroupId, Indication, IndicationGroupId)
TYPED(IndicationService_searchByIndicationGroupIdAndType, TypedIndication, IndicationGroupId)
BY(IndicationService_searchByIndicationsGroupId, Indication, IndicationsGroupId)
NAMED(IndicationService_searchByName, Indication, 0)
int IndicationService_searchByNameAndType(int v, const char *s, const int *types, int n)
    { int *a, k = ids(v, "Indication", &COND(NAME, "Name", 0, 0, s), 1, &a), h = k ? FIND(TypedIndication, 0, COND(HOLDS, "Indication", a, k), COND(ANYOF, "Type", types, n)) : 0; free(a); return h; }
BY(IndicationService_searchByProductId, Indication, ProductId)
TYPED_OF(IndicationService_searchByProductIdAndType, ProductTypedIndication, Product, ProductId)
CODES_PAGED(IndicationService_searchIndicationLESByCodes, PagedResultIndicationLes, IndicationLes)
ONE(IndicationService_searchIndicationLESById, IndicationLes, Id)
ONE(IndicationService_searchOtherIndicationById, OtherIndication, Id)
CODES_PAGED(IndicationService_searchOtherIndicationsByCodes, PagedResultOtherIndication, OtherIndication)
BY(IndicationService_searchRefundIndicationsByPackId, RefundIndication, PackId)

/* PackConservationService */
BY(PackConservationService_searchByPackId, PackConservation, PackId)

/* PhysicoChemicalInteractionService */
BY(PhysicoChemicalInteractionService_searchByCommonNameGroupId, PhysicoChemicalInteractionCommentCouple, CommonNameGroupId)
ONE(PhysicoChemicalInteractionService_searchById, PhysicoChemicalInteraction, Id)
NAMED(PhysicoChemicalInteractionService_searchByName, PhysicoChemicalInteraction, 0)
BY(PhysicoChemicalInteractionService_searchByProductId, PhysicoChemicalInteraction, ProductId)
BY(PhysicoChemicalInteractionService_searchCommentByProductId, PhysicoChemicalInteractionCommentCouple, ProductId)
NAMED(PhysicoChemicalInteractionService_searchOneByName, PhysicoChemicalInteraction, 1)

/* PrecautionService */
BY(PrecautionService_searchByCommonNameGroupId, CommonNameGroupPrecaution, CommonNameGroup)
ID_IDS(PrecautionService_searchByCommonNameGroupIdAndCim10Ids, CommonNameGroupPrecautionCim10, CommonNameGroup, Cim10)
ID_IDS_KIDS(PrecautionService_searchByCommonNameGroupIdAndCim10IdsWithChildren, CommonNameGroupPrecautionCim10, CommonNameGroup, Cim10, Cim10)
EPP1(PrecautionService_searchByCommonNameGroupIdAndEpp, CommonNameGroupPrecautionEpp, CommonNameGroup)
EPPN(PrecautionService_searchByCommonNameGroupIdsAndEpp, CommonNameGroupPrecautionEpp, CommonNameGroup)
ONE(PrecautionService_searchById, Precaution, Id)
NAMED(PrecautionService_searchByName, Precaution, 0)
BY(PrecautionService_searchByProductId, Precaution, ProductId)
EPPN(PrecautionService_searchByProductIdsAndEpp, ProductPrecautionEpp, Product)
IDS2_KIDS(PrecautionService_searchPrecautionCim10CoupleAndChildrenByIds, PrecautionCim10Couple, ProductId, Cim10, Cim10)
IDS2(PrecautionService_searchPrecautionCim10CoupleByIds, PrecautionCim10Couple, ProductId, Cim10)
EPPN(PrecautionService_searchPrecautionEPPCoupleByIds, PrecautionEPPCouple, ProductId)

/* ProductRangeService */
PAGED(ProductRangeService_getAllProductRanges, PagedResultProductRange, ProductRange)
IDS(ProductRangeService_searchByIds, ProductRange, Id)
NAMED(ProductRangeService_searchByName, ProductRange, 0)
IDS(ProductRangeService_searchByPackIds, ProductRangePackCouple, Pack)
IDS(ProductRangeService_searchByProductIds, ProductRangeProductCouple, Product)
IDS(ProductRangeService_searchByUcdIds, ProductRangeUcdCouple, Ucd)

/* RedundantInteractionService */
SAME_PAIRS(RedundantInteractionService_searchRedundantInteraction, Product, RedundantInteractionCouple)
SAME_PAIRS(RedundantInteractionService_searchRedundantInteractionByCommonNameGroupIds, CommonNameGroup, RedundantInteractionCommonNameGroupCouple)
SAME_PAIRS(RedundantInteractionService_searchRedundantInteractionByProductIds, Product, RedundantInteractionCouple)

/* SaumonService */
BY(SaumonService_getChildren, Saumon, ParentId)
PARENT(SaumonService_getParent, Saumon)
ROOT(SaumonService_getRootNode, Saumon)
ONE(SaumonService_searchById, Saumon, Id)
NAMED(SaumonService_searchByName, Saumon, 0)
BY(SaumonService_searchByProductId, Saumon, ProductId)

/* SempService */
BY(SempService_getChildren, Semp, ParentId)
PARENT(SempService_getParent, Semp)
ROOT(SempService_getRootNode, Semp)
ONE(SempService_searchById, Semp, Id)
NAMED(SempService_searchByName, Semp, 0)
BY(SempService_searchByProductId, Semp, ProductId)

/* SfmgService */
BY(SfmgService_getContraIndication, ContraIndication, SfmgId)
BY(SfmgService_getIndicationGroup, IndicationGroup, SfmgId)
CODED(SfmgService_searchByCode, Sfmg, 0)
ONE(SfmgService_searchById, Sfmg, Id)
BY(SfmgService_searchByIndicationGroupId, Sfmg, IndicationGroupId)
NAMED(SfmgService_searchByName, Sfmg, 0)

/* SideEffectService */
BY(SideEffectService_searchApparatusByProductId, Apparatus, ProductId)
ONE(SideEffectService_searchApparatusBySideEffectId, Apparatus, SideEffectId)
VIA_NAME(SideEffectService_searchApparatusBySideEffectName, Apparatus, SideEffectId, SideEffect, 0)
IDS(SideEffectService_searchByCommonNameGroupIds, CommonNameGroupSideEffect, CommonNameGroup)
ONE(SideEffectService_searchById, SideEffect, Id)
NAMED(SideEffectService_searchByName, SideEffect, 0)
BY(SideEffectService_searchByProductId, ProductSideEffect, Product)
int SideEffectService_sortDrugsBySideEffectFrequency(int v, const int *a, int n, const int *packs, int np, const int *cngs, int nc, const int *ucds, int nu, int sideEffectId)
    { return wrap(v, "OrderedDrugsSideEffect", "Products", by_frequency(v, a, n, sideEffectId)); }

/* SmrService */
char *SmrService_getSmrAsmrAsHTML(int v, int id) { return copy(get_str(find(v, "Product", id), "SmrAsmrHtml")); }
BY(SmrService_searchByProductId, Smr, ProductId)

/* UcdService */
int UcdService_getAllUcdFull(int v, const char *s, int filter, const int *ms, int nms, const int *ag, int nag, int number, int size)
    { char f[24]; snprintf(f, 24, "%d", filter); return page(v, "PagedResultUcdFull", "UcdFull", (Cond[]){COND(NAME, "Name", 0, 0, s), COND(OPT, "UcdApiFilter", 0, 0, f), COND(ANYOF, "MarketStatus", ms, nms), COND(ANYOF, "Aggregate", ag, nag)}, 4, number, size); }
int UcdService_getAllUcdFullByIds(int v, const int *a, int n, const int *ag, int nag) { return FIND(UcdFull, 0, COND(HOLDS, "Ucd", a, n), COND(ANYOF, "Aggregate", ag, nag)); }
int UcdService_getAllUcds(int v, int filter, const int *ms, int nms, int number, int size)
    { char f[24]; snprintf(f, 24, "%d", filter); return page(v, "PagedResultUcd", "Ucd", (Cond[]){COND(OPT, "UcdApiFilter", 0, 0, f), COND(ANYOF, "MarketStatus", ms, nms)}, 2, number, size); }
IDS(UcdService_getUcdsPosologyUnitsAndItemsConcentrationsByUcdIds, UcdPosologyUnitsAndItemsConcentrations, Id)
BY(UcdService_getUnits, ConvertibleUnit, UcdId)
CODED(UcdService_searchByCode, Ucd, 1)
CODES(UcdService_searchByCodes, Ucd, Code)
BY(UcdService_searchByCommonNameGroupId, Ucd, CommonNameGroupId)
BY(UcdService_searchByCompanyId, Ucd, CompanyId)
int UcdService_searchByCompanyIdAndType(int v, int id, int type) { char t[24]; snprintf(t, 24, "%d", type); return FIND(Ucd, 0, COND(HOLDS, "CompanyId", &id, 1), COND(OPT, "CompanyType", 0, 0, t)); }
ONE(UcdService_searchById, Ucd, Id)
IDS(UcdService_searchByIds, Ucd, Id)
int UcdService_searchByIndicationLESCode(int v, const char *s, int number, int size) { return page(v, "PagedResultUcd", "Ucd", &COND(STREQ, "IndicationLESCode", 0, 1, 0, &s), 1, number, size); }
int UcdService_searchByIndicatorIds(int v, const int *a, int n, int op, int number, int size) { return page(v, "PagedResultUcd", "Ucd", &COND(op ? HOLDS : ALLOF, "IndicatorId", a, n), 1, number, size); }
NAMED(UcdService_searchByName, Ucd, 0)
int UcdService_searchByNameWithPagedResult(int v, const char *s, const int *ms, int nms, int number, int size)
    { return page(v, "PagedResultUcd", "Ucd", (Cond[]){COND(NAME, "Name", 0, 0, s), COND(ANYOF, "MarketStatus", ms, nms)}, 2, number, size); }
int UcdService_searchByOtherIndicationCode(int v, const char *s, int number, int size) { return page(v, "PagedResultUcd", "Ucd", &COND(STREQ, "OtherIndicationCode", 0, 1, 0, &s), 1, number, size); }
ONE(UcdService_searchByPackId, Ucd, PackId)
BY(UcdService_searchByProductId, Ucd, ProductId)
IDS(UcdService_searchByProductRangeIds, ProductRangeUcdCouple, ProductRange)
int UcdService_searchNewlyAvailableUcds(int v) { return FIND(Ucd, 0, COND(SAME, "NewlyAvailable", 0, 1)); }
IDS(UcdService_searchUcdIndicatorsByUcdIds, UcdIndicators, Ucd)

/* UpdateService: stands for the maker's update server, from the data's Update and UpdateInfo records */
ALL_ONE(UpdateService_checkUpdate, Update)
int UpdateService_downloadUpdate(int v) { return UpdateService_checkUpdate(v) != 0; }
ALL_ONE(UpdateService_getUpdateInfo, UpdateInfo)
int UpdateService_installUpdate(int v) { return UpdateService_checkUpdate(v) != 0; }

/* UtilitiesService: the CompositeId records whose Hmk field holds the identifier */
int UtilitiesService_getCompositeIdFromHMK(int v, const char **s, int n) { return hmk_map(v, s, n); }
CODES1(UtilitiesService_getCompositeIdsFromHMKContraIndication, CompositeId, Hmk)

/* Beside the beans: a string list's items, and the map's entries */
STR(StringList_getString, Value)
int StringAndCompositeIdMap_get(int h, const char *key) { return key ? get_int(h, key) : 0; }
