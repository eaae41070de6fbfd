/*
 * Checks the tree-shaped classification services Atc, Dalverex, Ephmra, Saumon and Semp, plus
 * Sfmg, against classifications.txt. The tree services are exercised the same way, a root node, a
 * parent by id, children by id, then searches by id, code, name, product or pack. The last test
 * pins their edge cases, where the root's parent, a leaf's children and any miss all come back as
 * null.
 */
using System.Linq;
using Xunit;

namespace DorroRo.Tests
{
    public class ClassificationTests
    {
        [Fact]
        public void AtcTreeAndSearches()
        {
            using var vapi = Data.Open("classifications.txt");
            var service = vapi.AtcService;
            Assert.Equal("A", service.GetRootNode().Code);
            Assert.Equal("A10", service.GetParent(3).Code);
            Assert.Equal(new[] { 3, 5 }, service.GetChildren(2).Select(a => a.Id));
            Assert.Equal("Drugs for acid related disorders", service.SearchById(4).Name);
            Assert.Equal(new[] { 2 }, service.SearchByCode("A10").Select(a => a.Id));
            // Name search ignores case, and the expected order A10, A10B, A02 is neither
            // alphabetical nor by code, so the results must not be re-sorted.
            Assert.Equal(new[] { "A10", "A10B", "A02" }, service.SearchByName("DRUGS").Select(a => a.Code));
            // Product 10 is looked up through FindByProductId and product 11 through
            // SearchByProductId; both return ATC entries as lists.
            Assert.Equal(new[] { 2, 3 }, service.FindByProductId(10).Select(a => a.Id));
            Assert.Equal(new[] { 2, 4 }, service.SearchByProductId(11).Select(a => a.Id));
            Assert.Equal(new[] { 2, 3 }, service.SearchByCommonNameGroupId(900).Select(a => a.Id));
            // Page 0 of size 2 holds ids 1 and 2 while RowCount reports all 5 rows.
            var page = service.GetAllAtcs(0, 2);
            Assert.Equal(new[] { 1, 2 }, page.Result.Select(a => a.Id));
            Assert.Equal(5, page.RowCount);
        }

        [Fact]
        public void AtcLastPageIsShortAndAPagePastTheEndIsEmpty()
        {
            using var vapi = Data.Open("classifications.txt");
            // Page 2 of size 2 starts at the fifth row, so only id 5 is left; page 3 starts past
            // the end and gives an empty Result, not null, with RowCount still 5.
            var last = vapi.AtcService.GetAllAtcs(2, 2);
            Assert.Equal(new[] { 5 }, last.Result.Select(a => a.Id));
            var past = vapi.AtcService.GetAllAtcs(3, 2);
            Assert.Empty(past.Result);
            Assert.Equal(5, past.RowCount);
        }

        [Fact]
        public void ProductClassificationTree()
        {
            using var vapi = Data.Open("classifications.txt");
            var service = vapi.DalverexService;
            Assert.Equal("All products", service.GetRootNode().Name);
            Assert.Equal("D1", service.GetParent(3).Code);
            Assert.Equal(new[] { 2, 4 }, service.GetChildren(1).Select(d => d.Id));
            Assert.Equal("Cardiac rhythm", service.SearchById(3).Name);
            // The lower-case fragment "cardi" has to match names such as "Cardiac rhythm", so this
            // search takes partial text regardless of case.
            Assert.Equal(new[] { "D1", "D11" }, service.SearchByName("cardi").Select(d => d.Code));
            Assert.Equal(new[] { 2, 3 }, service.SearchByProductId(10).Select(d => d.Id));
        }

        [Fact]
        public void EphmraTreeAndSearches()
        {
            using var vapi = Data.Open("classifications.txt");
            var service = vapi.EphmraService;
            Assert.Equal("A", service.GetRootNode().Code);
            Assert.Equal("A10", service.GetParent(4).Code);
            Assert.Equal(new[] { 3, 4 }, service.GetChildren(2).Select(e => e.Id));
            Assert.Equal("Human insulins and analogues", service.SearchById(3).Name);
            Assert.Equal(new[] { 3 }, service.SearchByCode("A10C").Select(e => e.Id));
            Assert.Equal(new[] { "A10", "A10H" }, service.SearchByName("antidiabetic").Select(e => e.Code));
            // Ephmra is the one tree in this file also searched by pack id.
            Assert.Equal(new[] { 3, 4 }, service.SearchByPackId(101).Select(e => e.Id));
            Assert.Equal(new[] { 2, 3 }, service.SearchByProductId(10).Select(e => e.Id));
        }

        [Fact]
        public void SaumonTreeAndSearches()
        {
            using var vapi = Data.Open("classifications.txt");
            var service = vapi.SaumonService;
            Assert.Equal("S", service.GetRootNode().Code);
            Assert.Equal("Analgesics", service.GetParent(3).Name);
            Assert.Equal(new[] { 2, 4 }, service.GetChildren(1).Select(s => s.Id));
            Assert.Equal("Antibiotics", service.SearchById(4).Name);
            Assert.Equal(new[] { "S1", "S11" }, service.SearchByName("ANALGESICS").Select(s => s.Code));
            Assert.Equal(new[] { 2, 3 }, service.SearchByProductId(10).Select(s => s.Id));
        }

        [Fact]
        public void SempTreeAndSearches()
        {
            using var vapi = Data.Open("classifications.txt");
            var service = vapi.SempService;
            Assert.Equal("E", service.GetRootNode().Code);
            Assert.Equal("Vaccines", service.GetParent(3).Name);
            Assert.Equal(new[] { 2, 4 }, service.GetChildren(1).Select(s => s.Id));
            Assert.Equal("Sera", service.SearchById(4).Name);
            Assert.Equal(new[] { "E1", "E11" }, service.SearchByName("vaccines").Select(s => s.Code));
            Assert.Equal(new[] { 2, 3 }, service.SearchByProductId(10).Select(s => s.Id));
        }

        [Fact]
        public void SfmgLookupsWithContraIndicationsAndIndicationGroups()
        {
            using var vapi = Data.Open("classifications.txt");
            var service = vapi.SfmgService;
            Assert.Equal("Pulmonary hypertension", service.SearchById(2).Name);
            Assert.Equal(new[] { 3 }, service.SearchByCode("SF3").Select(s => s.Id));
            Assert.Equal(new[] { "SF1", "SF2" }, service.SearchByName("hypertension").Select(s => s.Code));
            Assert.Equal(new[] { 1, 2 }, service.SearchByIndicationGroupId(40).Select(s => s.Id));
            // Sfmg is tested without root, parent or children; instead it links out to
            // contra-indications and indication groups by Sfmg id.
            Assert.Equal(new[] { "Pregnancy", "Renal failure" }, service.GetContraIndication(1).Select(c => c.Name));
            Assert.Equal(new[] { 40, 41 }, service.GetIndicationGroup(1).Select(g => g.Id));
        }

        [Fact]
        public void RootHasNoParentAndUnknownsGiveNull()
        {
            using var vapi = Data.Open("classifications.txt");
            // Id 1 is the ATC root, so its parent is null, and id 5 is a leaf, so its children are
            // null, not an empty list.
            Assert.Null(vapi.AtcService.GetParent(1));
            Assert.Null(vapi.AtcService.GetChildren(5));
            Assert.Null(vapi.AtcService.SearchByCode("X"));
            Assert.Null(vapi.DalverexService.SearchById(99));
            Assert.Null(vapi.SaumonService.SearchByName("none such"));
            Assert.Null(vapi.SfmgService.GetContraIndication(3));
        }
    }
}
