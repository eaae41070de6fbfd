/*
 * Checks the indication, indication group, SMR and ASMR services of a provider session against the
 * indications.txt data set. Each test opens its own session through Data.Open and disposes it with
 * a using declaration, so no state is shared between tests. Name searches are expected to ignore
 * case and match part of a name. Lookups that find nothing are expected to return null rather than
 * an empty list, while the SMR and ASMR HTML text is empty instead.
 */
using System.Linq;
using DorroRo.Domain;
using Xunit;

namespace DorroRo.Tests
{
    public class IndicationTests
    {
        /// <summary>
        /// Casts plain numbers to IndicationType so that filters can be written as Types(1, 2).
        /// With no arguments it gives an empty array, which the typed searches treat as no filter.
        /// </summary>
        private static IndicationType[] Types(params int[] types)
        {
            return types.Select(t => (IndicationType)t).ToArray();
        }

        [Fact]
        public void SmrAndAsmrRatingsOfAProduct()
        {
            using var vapi = Data.Open("indications.txt");
            // SearchBySmrId(2) gives ASMR 6 and 7, while the product lookup gives 5 and 6, so the
            // two ASMR lookups are not the same set.
            Assert.Equal(new[] { "Important benefit", "Moderate benefit" }, vapi.SmrService.SearchByProductId(10).Select(s => s.Comment));
            Assert.Equal(new[] { 5, 6 }, vapi.AsmrService.SearchByProductId(10).Select(a => a.Id));
            Assert.Equal(new[] { 6, 7 }, vapi.AsmrService.SearchBySmrId(2).Select(a => a.Id));
            Assert.Equal("<p>SMR: important</p><p>ASMR: III</p>", vapi.SmrService.GetSmrAsmrAsHTML(10));
        }

        [Fact]
        public void IndicationGroupLookups()
        {
            using var vapi = Data.Open("indications.txt");
            var service = vapi.IndicationGroupService;
            Assert.Equal("Pulmonary hypertension", service.SearchById(21).Name);
            // "hyperTENSION" in mixed case still finds groups 20 and 21.
            Assert.Equal(new[] { 20, 21 }, service.SearchByName("hyperTENSION").Select(g => g.Id));
            Assert.Equal(new[] { 20, 21 }, service.SearchByCim10Id(501).Select(g => g.Id));
            Assert.Equal(new[] { 20, 21 }, service.SearchByCispId(600).Select(g => g.Id));
            Assert.Equal(new[] { 20, 22 }, service.SearchBySfmgId(700).Select(g => g.Id));
            Assert.Equal(new[] { 20, 21 }, service.SearchByIndicationId(31).Select(g => g.Id));
            Assert.Equal(new[] { 20, 21 }, service.SearchByProductId(10).Select(g => g.Id));
            Assert.Equal(new[] { 21, 22 }, service.SearchByCommonNameGroupId(901).Select(g => g.Id));
        }

        [Fact]
        public void ScoresOfTheGroupsOfAListOfProducts()
        {
            using var vapi = Data.Open("indications.txt");
            // Products 11 and 12 give one score per indication group, with the expected order 80
            // before 20. The first group's GroupingProducts lists 10 and 11, so it is not limited
            // to the requested product ids.
            var scores = vapi.IndicationGroupService.PostIndexingHealthTerminologyByProductIds(new[] { 11, 12 }).ToList();
            Assert.Equal(new[] { "Hypertension", "Asthma" }, scores.Select(s => s.IndicationGroup.Name));
            Assert.Equal(new[] { 80, 20 }, scores.Select(s => s.Score));
            Assert.Equal(new[] { 10, 11 }, scores[0].GroupingProducts.Select(p => p.Id));
        }

        [Fact]
        public void IndicationLookups()
        {
            using var vapi = Data.Open("indications.txt");
            var service = vapi.IndicationService;
            // With a limit of 10 rows, all three indications of the data set come back in id
            // order.
            var all = service.GetAllIndications(0, 10);
            Assert.Equal(new[] { 30, 31, 32 }, all.Result.Select(i => i.Id));
            Assert.Equal("Pulmonary arterial hypertension", service.SearchById(31).Name);
            Assert.Equal(new[] { 30, 31 }, service.SearchByName("HYPERTENSION").Select(i => i.Id));
            Assert.Equal(new[] { 30, 31 }, service.SearchByProductId(10).Select(i => i.Id));
            Assert.Equal(new[] { 30, 31 }, service.SearchByIndicationGroupId(20).Select(i => i.Id));
            Assert.Equal(new[] { 30, 32 }, service.SearchByIndicationsGroupId(25).Select(i => i.Id));
            Assert.Equal(new[] { 30, 31 }, service.SearchByCommonNameGroupId(900).Select(c => c.Indication.Id));
            // SearchByCommonNameGroupId(900) finds indications 30 and 31, but with type 2 the
            // typed list keeps only 31, while the group itself is still returned.
            var byGroup = service.SearchByCommonNameGroupIdAndType(900, Types(2));
            Assert.Equal(900, byGroup.CommonNameGroup.Id);
            Assert.Equal(new[] { 31 }, byGroup.TypedIndicationList.Select(t => t.Indication.Id));
            Assert.Equal(new[] { 30, 31 }, service.SearchByIndicationGroupIdAndType(20, Types(1, 2)).Select(t => t.Indication.Id));
            // The name search alone gives 30 and 31; adding type 1 narrows the result to 30.
            Assert.Equal(new[] { 30 }, service.SearchByNameAndType("hypertension", Types(1)).Select(t => t.Indication.Id));
            Assert.Equal(10, service.SearchByProductIdAndType(10, Types(1)).Product.Id);
            // The unknown code X is dropped, and LES-1 comes before LES-3 whatever the order of
            // the input codes.
            Assert.Equal(new[] { "LES-1", "LES-3" }, service.SearchIndicationLESByCodes(new[] { "LES-3", "LES-1", "X" }, 0, 10).Result.Select(l => l.Code));
            Assert.Equal("Rare disease B", service.SearchIndicationLESById(71).Name);
            Assert.Equal(new[] { 80, 81 }, service.SearchOtherIndicationsByCodes(new[] { "OI-1", "OI-2" }, 0, 10).Result.Select(o => o.Id));
            Assert.Equal("OI-3", service.SearchOtherIndicationById(82).Code);
            Assert.Equal(new[] { 30, 31 }, service.SearchRefundIndicationsByPackId(100).Select(r => r.Indication.Id));
        }

        [Fact]
        public void IndicationTypesFilterTheTypedIndications()
        {
            using var vapi = Data.Open("indications.txt");
            var service = vapi.IndicationService;
            // The same product gives both typed indications with an empty filter and only 30 with
            // type 1. It gives null rather than an empty list when no indication has type 3.
            Assert.Equal(new[] { 30, 31 }, service.SearchByProductIdAndType(10, Types()).TypedIndicationList.Select(t => t.Indication.Id));
            Assert.Equal(new[] { 30 }, service.SearchByProductIdAndType(10, Types(1)).TypedIndicationList.Select(t => t.Indication.Id));
            Assert.Null(service.SearchByProductIdAndType(10, Types(3)));
        }

        [Fact]
        public void UnknownIdsAndNamesGiveNullAndNoTextGivesEmpty()
        {
            using var vapi = Data.Open("indications.txt");
            // Product 11 has indication group data but still yields an empty string, as does
            // unknown product 99. For 99, SearchByProductId gives null instead.
            Assert.Equal("", vapi.SmrService.GetSmrAsmrAsHTML(11));
            Assert.Equal("", vapi.SmrService.GetSmrAsmrAsHTML(99));
            Assert.Null(vapi.SmrService.SearchByProductId(99));
            Assert.Null(vapi.AsmrService.SearchBySmrId(3));
            Assert.Null(vapi.IndicationGroupService.SearchById(99));
            Assert.Null(vapi.IndicationGroupService.SearchByName("none such"));
            // An empty array of product ids gives null, not an empty score list.
            Assert.Null(vapi.IndicationGroupService.PostIndexingHealthTerminologyByProductIds(new int[0]));
            Assert.Null(vapi.IndicationService.SearchById(99));
            Assert.Null(vapi.IndicationService.SearchIndicationLESByCodes(new[] { "X" }, 0, 10));
            Assert.Null(vapi.IndicationService.SearchRefundIndicationsByPackId(102));
        }
    }
}
