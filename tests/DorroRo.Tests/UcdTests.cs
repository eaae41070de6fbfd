/*
 * Checks the product range and UCD services against the ucd.txt data set, with a new, disposed
 * session per test. Lookups by several ids or codes are expected to drop unknown values and return
 * results in ascending id order whatever the input order. Paged calls return a Result page plus a
 * RowCount of all matches. Market status, company type, UcdApiFilter, Aggregate and
 * SetOperatorType values are cast from numbers, and their effect is pinned only by the expected
 * ids.
 */
using System.Linq;
using DorroRo.Domain;
using Xunit;

namespace DorroRo.Tests
{
    public class UcdTests
    {
        [Fact]
        public void ProductRangeLookups()
        {
            using var vapi = Data.Open("ucd.txt");
            var service = vapi.ProductRangeService;
            // Only two rows are asked for, but RowCount is 3 because it counts every range, not
            // just the page.
            var page = service.GetAllProductRanges(0, 2);
            Assert.Equal(3, page.RowCount);
            Assert.Equal(new[] { "Amoxicillin range", "Paracetamol range" }, page.Result.Select(r => r.Name));
            Assert.Equal(new[] { 20, 22 }, service.SearchByIds(new[] { 22, 20, 99 }).Select(r => r.Id));
            Assert.Equal(new[] { 20, 22 }, service.SearchByName("AMOXICILLIN").Select(r => r.Id));
            // Pack 100 belongs to ranges 20 and 22, giving one range-pack pair per range.
            Assert.Equal(new[] { "20-100", "22-100" }, service.SearchByPackIds(new[] { 100 }).Select(c => c.ProductRange.Id + "-" + c.Pack.Id));
            Assert.Equal(new[] { "20-10", "21-11" }, service.SearchByProductIds(new[] { 10, 11 }).Select(c => c.ProductRange.Id + "-" + c.Product.Id));
            Assert.Equal(new[] { "20-2", "21-3" }, service.SearchByUcdIds(new[] { 2, 3 }).Select(c => c.ProductRange.Id + "-" + c.Ucd.Id));
        }

        [Fact]
        public void UcdLookups()
        {
            using var vapi = Data.Open("ucd.txt");
            var service = vapi.UcdService;
            Assert.Equal("Amoxicillin 1 g tablet", service.SearchById(2).Name);
            Assert.Equal(new[] { 1, 3 }, service.SearchByIds(new[] { 3, 1, 99 }).Select(u => u.Id));
            Assert.Equal("Paracetamol 500 mg tablet", service.SearchByCode("3400890000035").Name);
            Assert.Equal(new[] { 1, 4 }, service.SearchByCodes(new[] { "3400890000042", "3400890000011", "X" }).Select(u => u.Id));
            // "AMOX" in capitals finds 1, 2 and 4.
            Assert.Equal(new[] { 1, 2, 4 }, service.SearchByName("AMOX").Select(u => u.Id));
            Assert.Equal(new[] { 1, 2 }, service.SearchByProductId(10).Select(u => u.Id));
            Assert.Equal("3400890000028", service.SearchByPackId(101).Code);
            Assert.Equal(new[] { 1, 2 }, service.SearchByCompanyId(60).Select(u => u.Id));
            Assert.Equal(new[] { 1, 2, 4 }, service.SearchByCommonNameGroupId(900).Select(u => u.Id));
            Assert.Equal(new[] { 1, 2 }, service.SearchByIndicationLESCode("L01", 0, 10).Result.Select(u => u.Id));
            Assert.Equal(new[] { 2, 3 }, service.SearchByOtherIndicationCode("O7", 0, 10).Result.Select(u => u.Id));
            Assert.Equal(new[] { "20-1", "20-2" }, service.SearchByProductRangeIds(new[] { 20 }).Select(c => c.ProductRange.Id + "-" + c.Ucd.Id));
            // UCD 1 has units ranked 1 and 2; UCD 2 has none and gives null.
            Assert.Equal(new[] { 1, 2 }, service.GetUnits(1).Select(u => u.Rank));
            Assert.Equal(new[] { 1, 2 }, service.GetAllUcdFullByIds(new[] { 1, 2 }, new Aggregate[0]).Select(f => f.Ucd.Id));
            // Single requires exactly one entry for the one requested id.
            Assert.Equal("3400890000011", service.GetUcdsPosologyUnitsAndItemsConcentrationsByUcdIds(new[] { 1 }).Single().Code);
            Assert.Equal(new[] { 1, 3 }, service.SearchNewlyAvailableUcds().Select(u => u.Id));
            var indicators = service.SearchUcdIndicatorsByUcdIds(new[] { 1, 2 }).ToList();
            Assert.Equal(new[] { 1, 2 }, indicators.Select(i => i.Ucd.Id));
            Assert.Equal(new[] { "hospital use", "narrow margin" }, indicators[0].Indicators.Select(i => i.IndicatorValue));
        }

        [Fact]
        public void IndicatorOperatorAsksForAllOrAny()
        {
            using var vapi = Data.Open("ucd.txt");
            // Operator 0 keeps only UCD 1 and operator 1 keeps 1, 2 and 3, the all-or-any split
            // the test name describes. RowCount matches those three.
            var all = vapi.UcdService.SearchByIndicatorIds(new[] { 1, 2 }, (SetOperatorType)0, 0, 10);
            var any = vapi.UcdService.SearchByIndicatorIds(new[] { 1, 2 }, (SetOperatorType)1, 0, 10);
            Assert.Equal(new[] { 1 }, all.Result.Select(u => u.Id));
            Assert.Equal(new[] { 1, 2, 3 }, any.Result.Select(u => u.Id));
            Assert.Equal(3, any.RowCount);
        }

        [Fact]
        public void FiltersNarrowTheUcds()
        {
            using var vapi = Data.Open("ucd.txt");
            var service = vapi.UcdService;
            var onMarket = new[] { (MarketStatus)1 };
            // SearchByCompanyId(60) gives 1 and 2; company type 2 keeps only 2.
            Assert.Equal(new[] { 2 }, service.SearchByCompanyIdAndType(60, (CompanyType)2).Select(u => u.Id));
            Assert.Equal(new[] { 1, 4 }, service.SearchByNameWithPagedResult("amox", onMarket, 0, 10).Result.Select(u => u.Id));
            // An empty market status list does not drop everything and gives 1, 2 and 3, while the
            // single status narrows this to 1 and 3.
            Assert.Equal(new[] { 1, 2, 3 }, service.GetAllUcds((UcdApiFilter)0, new MarketStatus[0], 0, 10).Result.Select(u => u.Id));
            Assert.Equal(new[] { 1, 3 }, service.GetAllUcds((UcdApiFilter)0, onMarket, 0, 10).Result.Select(u => u.Id));
            Assert.Equal(new[] { 1, 4 }, service.GetAllUcdFull("amox", (UcdApiFilter)1, onMarket, new Aggregate[0], 0, 10).Result.Select(f => f.Ucd.Id));
            // Without aggregates, ids 1 and 2 both come back; with aggregate 2, UCD 2 is dropped
            // from ids 1, 2 and 4.
            Assert.Equal(new[] { 1, 4 }, service.GetAllUcdFullByIds(new[] { 1, 2, 4 }, new[] { (Aggregate)2 }).Select(f => f.Ucd.Id));
        }

        [Fact]
        public void UnknownIdsAndNamesGiveNull()
        {
            using var vapi = Data.Open("ucd.txt");
            Assert.Null(vapi.ProductRangeService.SearchByName("none such"));
            // An empty id array gives null, like an unmatched name.
            Assert.Null(vapi.ProductRangeService.SearchByUcdIds(new int[0]));
            Assert.Null(vapi.UcdService.SearchById(99));
            Assert.Null(vapi.UcdService.SearchByCode("X"));
            Assert.Null(vapi.UcdService.SearchByPackId(999));
            Assert.Null(vapi.UcdService.GetUnits(2));
            Assert.Null(vapi.UcdService.SearchByIndicationLESCode("none", 0, 10));
        }
    }
}
