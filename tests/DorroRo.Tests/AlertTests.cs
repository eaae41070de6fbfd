/*
 * Checks allergy, contra-indication and precaution lookups against the alerts.txt data set,
 * including the calls that take a patient profile. Those calls share one argument order: a birth
 * date or null, an integer, a Breastfeeding value, two more integers and a Gender, and the profile
 * tests show several of these change which alerts come back. Expected lists are ordered, and a
 * lookup with no match is expected to return null, never an empty sequence.
 */
using System;
using System.Linq;
using DorroRo.Domain;
using Xunit;

namespace DorroRo.Tests
{
    public class AlertTests
    {
        /// <summary>
        /// Shared birth date for the profile calls; other tests pass null or DateTime.UnixEpoch
        /// instead to show the birth date alone moves the result.
        /// </summary>
        private static readonly DateTime Born2000 = new DateTime(2000, 1, 1);

        [Fact]
        public void AllergyLookups()
        {
            using var vapi = Data.Open("alerts.txt");
            var service = vapi.AllergyService;
            // The first argument is a zero-based page index and the second a page size, as
            // GetAllAtcs(2, 2) returning only the fifth entry shows; RowCount stays the full total
            // of 3, not the 2 rows on this page.
            var page = service.GetAllAllergies(0, 2);
            Assert.Equal(new[] { 1, 2 }, page.Result.Select(a => a.Id));
            Assert.Equal(3, page.RowCount);
            Assert.Equal("Cephalosporin allergy", service.SearchById(2).Name);
            Assert.Equal(new[] { 1, 2, 3 }, service.SearchByName("ALLERGY").Select(a => a.Id));
            Assert.Equal(new[] { 2, 3 }, service.SearchByMoleculeId(21).Select(a => a.Id));
            Assert.Equal(new[] { 1, 2 }, service.SearchByProductId(10).Select(a => a.Id));
            Assert.Equal(new[] { "Cephalosporin allergy", "Carbapenem allergy" }, service.SearchByCommonNameGroupId(30).Select(c => c.Allergy.Name));
            // Linked allergies of allergy 1 leave out allergy 1 itself.
            Assert.Equal(new[] { 2, 3 }, service.SearchLinkedAllergyByAllergyId(1).Select(a => a.Id));
        }

        [Fact]
        public void AllergyAlertsPairTheGivenDrugsWithTheAllergiesTheyName()
        {
            using var vapi = Data.Open("alerts.txt");
            var service = vapi.AllergyService;
            // Results are every product-allergy pair that raises an alert, ordered by product then
            // allergy: product 10 matches both allergies, product 11 only allergy 1, and 11 with
            // allergy 2 alone gives null further down.
            Assert.Equal(new[] { "10-1", "10-2", "11-1" }, service.GetAlertsOnAllergiesClass(new[] { 10, 11 }, new[] { 1, 2 }).Select(c => c.Product.Id + "-" + c.Allergy.Id));
            Assert.Equal(new[] { "11-21" }, service.GetAlertsOnAllergiesMolecules(new[] { 10, 11 }, new[] { 21 }).Select(c => c.Product.Id + "-" + c.Molecule.Id));
            Assert.Equal(new[] { "30-2", "31-3" }, service.GetAlertsOnCommonNameGroupActivePrincipleAllergiesClass(new[] { 30, 31 }, new[] { 1, 2, 3 }).Select(c => c.CommonNameGroup.Id + "-" + c.Allergy.Id));
            Assert.Equal(new[] { "30-20", "30-21" }, service.GetAlertsOnCommonNameGroupActivePrincipleAllergiesMolecules(new[] { 30, 31 }, new[] { 20, 21 }).Select(c => c.CommonNameGroup.Id + "-" + c.Molecule.Id));
            // The Search variants wrap their pairs in an object and expose them through Couples,
            // unlike the Get variants above that return the pairs directly.
            Assert.Equal(new[] { "30-2", "31-3" }, service.SearchCommonNameGroupAllergyClassAlerts(new[] { 30, 31 }, new[] { 2, 3 }).Couples.Select(c => c.CommonNameGroup.Id + "-" + c.Allergy.Id));
            Assert.Equal(new[] { "30-21" }, service.SearchCommonNameGroupAllergyMoleculeAlerts(new[] { 30, 31 }, new[] { 21 }).Couples.Select(c => c.CommonNameGroup.Id + "-" + c.Molecule.Id));
        }

        [Fact]
        public void ContraIndicationLookups()
        {
            using var vapi = Data.Open("alerts.txt");
            var service = vapi.ContraIndicationService;
            Assert.Equal("Pregnancy and breastfeeding", service.SearchById(71).Name);
            Assert.Equal(new[] { 70, 72 }, service.SearchByName("RENAL").Select(c => c.Id));
            Assert.Equal(new[] { 70, 72 }, service.SearchByCim10Id(52).Select(c => c.Id));
            Assert.Equal(new[] { "Severe renal failure", "Renal artery stenosis" }, service.SearchBySfmgId(60).Select(c => c.Name));
            // Here the contra-indications of product 10 are compared by their Type values cast to
            // int, not by id.
            Assert.Equal(new[] { 1, 2 }, service.SearchByProductId(10).Select(c => (int)c.Type));
            Assert.Equal(new[] { 70, 72 }, service.SearchContraIndicationProductCoupleById(10).Select(c => c.ContraIndication.Id));
            Assert.Equal(new[] { 71, 72 }, service.SearchByCommonNameGroupId(30).Select(c => c.ContraIndication.Id));
            Assert.Equal(new[] { "I10" }, service.SearchByCommonNameGroupIdAndCim10Ids(30, new[] { 50 }).Select(c => c.Cim10.Code));
            // The WithChildren form also reports I10.9 for Cim10 id 50, which the plain form
            // leaves out.
            Assert.Equal(new[] { "I10", "I10.9" }, service.SearchByCommonNameGroupIdAndCim10IdsWithChildren(30, new[] { 50 }).Select(c => c.Cim10.Code));
            Assert.Equal(new[] { "10-72" }, service.SearchContraIndicationCim10CoupleByIds(new[] { 10, 11 }, new[] { 50 }).Select(c => c.Product.Id + "-" + c.ContraIndication.Id));
            // Product 11 only appears once child codes are included, so dropping the children step
            // would lose the 11-72 pair.
            Assert.Equal(new[] { "10-72", "11-72" }, service.SearchContraIndicationCim10CoupleAndChildrenByIds(new[] { 10, 11 }, new[] { 50 }).Select(c => c.Product.Id + "-" + c.ContraIndication.Id));
        }

        [Fact]
        public void ContraIndicationsForAPatientProfile()
        {
            using var vapi = Data.Open("alerts.txt");
            var service = vapi.ContraIndicationService;
            // The expected order 71 then 70 is not ascending, so sorting these results by id would
            // break this check.
            Assert.Equal(new[] { 71, 70 }, service.SearchByCommonNameGroupIdAndEpp(30, Born2000, 40000, Breastfeeding.YES, 12, 30, (Gender)2).Select(c => c.ContraIndication.Id));
            Assert.Equal(new[] { "30-71", "30-70", "31-72" }, service.SearchByCommonNameGroupIdsAndEpp(new[] { 30, 31 }, Born2000, 40000, Breastfeeding.YES, 12, 30, (Gender)2).Select(c => c.CommonNameGroup.Id + "-" + c.ContraIndication.Id));
            Assert.Equal(new[] { "10-71", "11-70" }, service.SearchByProductsIdsAndEpp(new[] { 10, 11 }, Born2000, 40000, Breastfeeding.YES, 12, 30, (Gender)2).Select(c => c.Product.Id + "-" + c.ContraIndication.Id));
            // ToList is used because the result is walked twice, once for the pairs and once for
            // their Epp values 1 and 3.
            var couples = service.SearchContraIndicationEPPCoupleByIds(new[] { 10, 11 }, Born2000, 40000, Breastfeeding.YES, 12, 30, (Gender)2).ToList();
            Assert.Equal(new[] { "10-71", "11-70" }, couples.Select(c => c.Product.Id + "-" + c.ContraIndication.Id));
            Assert.Equal(new[] { 1, 3 }, couples.Select(c => (int)c.Epp));
        }

        [Fact]
        public void PrecautionLookups()
        {
            using var vapi = Data.Open("alerts.txt");
            var service = vapi.PrecautionService;
            Assert.Equal("Hepatic impairment", service.SearchById(131).Name);
            Assert.Equal(new[] { 130, 132 }, service.SearchByName("elderly").Select(p => p.Id));
            Assert.Equal(new[] { 130, 131 }, service.SearchByProductId(10).Select(p => p.Id));
            Assert.Equal(new[] { 130, 132 }, service.SearchByCommonNameGroupId(30).Select(c => c.Precaution.Id));
            Assert.Equal(new[] { "131@I10" }, service.SearchByCommonNameGroupIdAndCim10Ids(30, new[] { 50 }).Select(c => c.Precaution.Id + "@" + c.Cim10.Code));
            Assert.Equal(new[] { "131@I10", "132@I10.9" }, service.SearchByCommonNameGroupIdAndCim10IdsWithChildren(30, new[] { 50 }).Select(c => c.Precaution.Id + "@" + c.Cim10.Code));
            Assert.Equal(new[] { "130@I10" }, service.SearchPrecautionCim10CoupleByIds(new[] { 10, 11 }, new[] { 50 }).Select(c => c.Precaution.Id + "@" + c.Cim10.Code));
            Assert.Equal(new[] { "130@I10", "132@I10.9" }, service.SearchPrecautionCim10CoupleAndChildrenByIds(new[] { 10, 11 }, new[] { 50 }).Select(c => c.Precaution.Id + "@" + c.Cim10.Code));
        }

        [Fact]
        public void PrecautionsForAPatientProfile()
        {
            using var vapi = Data.Open("alerts.txt");
            var service = vapi.PrecautionService;
            var born = new DateTime(1950, 1, 1);
            // A 1950 birth date, Breastfeeding.POSSIBLE, a zero in the fourth argument and Gender
            // 1 pick out only precaution 130 for group 30.
            Assert.Equal(new[] { 130 }, service.SearchByCommonNameGroupIdAndEpp(30, born, 40000, Breastfeeding.POSSIBLE, 0, 30, (Gender)1).Select(c => c.Precaution.Id));
            Assert.Equal(new[] { "30-130", "31-132" }, service.SearchByCommonNameGroupIdsAndEpp(new[] { 30, 31 }, born, 40000, Breastfeeding.POSSIBLE, 0, 30, (Gender)1).Select(c => c.CommonNameGroup.Id + "-" + c.Precaution.Id));
            Assert.Equal(new[] { "10-131", "11-130" }, service.SearchByProductIdsAndEpp(new[] { 10, 11 }, born, 40000, Breastfeeding.POSSIBLE, 0, 30, (Gender)1).Select(c => c.Product.Id + "-" + c.Precaution.Id));
            Assert.Equal(new[] { 2, 3 }, service.SearchPrecautionEPPCoupleByIds(new[] { 10, 11 }, born, 40000, Breastfeeding.POSSIBLE, 0, 30, (Gender)1).Select(c => (int)c.Epp));
        }

        [Fact]
        public void PatientProfileChangesTheAnswer()
        {
            using var vapi = Data.Open("alerts.txt");
            var service = vapi.ContraIndicationService;
            // Only the Breastfeeding value and the fifth argument change between these three
            // calls: YES with 60 gives 71, NO with 30 gives 70, and NO with 60 gives nothing,
            // hence null.
            Assert.Equal(new[] { 71 }, service.SearchByCommonNameGroupIdAndEpp(30, null, 0, Breastfeeding.YES, 0, 60, (Gender)1).Select(c => c.ContraIndication.Id));
            Assert.Equal(new[] { 70 }, service.SearchByCommonNameGroupIdAndEpp(30, null, 0, Breastfeeding.NO, 0, 30, (Gender)1).Select(c => c.ContraIndication.Id));
            Assert.Null(service.SearchByCommonNameGroupIdAndEpp(30, null, 0, Breastfeeding.NO, 0, 60, (Gender)1));
        }

        [Fact]
        public void MissingBirthDateIsSentAsNone()
        {
            using var vapi = Data.Open("alerts.txt");
            var service = vapi.ContraIndicationService;
            // A null birth date must reach the lookup as no date: it yields 72, while the Unix
            // epoch date yields null, so null cannot be mapped to the epoch.
            Assert.Equal(new[] { 72 }, service.SearchByProductsIdsAndEpp(new[] { 11 }, null, 0, Breastfeeding.NO, 0, 0, (Gender)1).Select(c => c.ContraIndication.Id));
            // With Born2000 instead, the same product gives 70.
            Assert.Equal(new[] { 70 }, service.SearchByProductsIdsAndEpp(new[] { 11 }, Born2000, 0, Breastfeeding.NO, 0, 0, (Gender)1).Select(c => c.ContraIndication.Id));
            Assert.Null(service.SearchByProductsIdsAndEpp(new[] { 11 }, DateTime.UnixEpoch, 0, Breastfeeding.NO, 0, 0, (Gender)1));
        }

        [Fact]
        public void UnknownIdsAndNamesGiveNull()
        {
            using var vapi = Data.Open("alerts.txt");
            // Each of these has no match in alerts.txt, and every service returns null for that,
            // whether it would return one entity, a list or a wrapped Couples object.
            Assert.Null(vapi.AllergyService.SearchById(99));
            Assert.Null(vapi.AllergyService.SearchByName("none such"));
            Assert.Null(vapi.AllergyService.GetAlertsOnAllergiesClass(new[] { 11 }, new[] { 2 }));
            Assert.Null(vapi.AllergyService.SearchCommonNameGroupAllergyMoleculeAlerts(new[] { 31 }, new[] { 21 }));
            Assert.Null(vapi.ContraIndicationService.SearchById(99));
            Assert.Null(vapi.ContraIndicationService.SearchContraIndicationCim10CoupleByIds(new[] { 11 }, new[] { 52 }));
            Assert.Null(vapi.PrecautionService.SearchByProductId(99));
            Assert.Null(vapi.PrecautionService.SearchPrecautionEPPCoupleByIds(new[] { 99 }, null, 0, Breastfeeding.NO, 0, 0, (Gender)1));
        }
    }
}
