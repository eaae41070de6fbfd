/*
 * Checks AldService lookups against the fixed ald.txt data set, comparing ordered id or code
 * lists, so a change in result order fails these tests as surely as a wrong match. Each test opens
 * its own provider with a using declaration, so no state carries between tests.
 */
using System.Linq;
using Xunit;

namespace DorroRo.Tests
{
    public class AldTests
    {
        [Fact]
        public void AldLookups()
        {
            using var vapi = Data.Open("ald.txt");
            var service = vapi.AldService;
            Assert.Equal(4, service.GetAllAlds().Count());
            Assert.Equal(new[] { 2, 3, 4 }, service.GetChildren(1).Select(a => a.Id));
            Assert.Equal("Severe hypertension", service.SearchById(3).Name);
            // The upper-case query still has to find entries whose names, like id 3's "Severe
            // hypertension", are stored in mixed case.
            Assert.Equal(new[] { "ALD-12", "ALD-14" }, service.SearchByName("SEVERE").Select(a => a.Code));
            // The unknown code "X" is simply dropped; the call still returns the two known
            // entries.
            Assert.Equal(new[] { 2, 4 }, service.SearchByCodes(new[] { "ALD-8", "ALD-14", "X" }).Select(a => a.Id));
            Assert.Equal(new[] { 2, 3 }, service.SearchByCim10Id(500).Select(a => a.Id));
            Assert.Equal(new[] { 4 }, service.SearchByCommonNameGroupId(901).Select(a => a.Id));
            Assert.Equal(new[] { 2, 4 }, service.SearchByPackId(100).Select(a => a.Id));
            Assert.Equal(new[] { 2, 3 }, service.SearchByProductId(10).Select(a => a.Id));
        }

        [Fact]
        public void AldAtcCouplesForProductIds()
        {
            using var vapi = Data.Open("ald.txt");
            var couples = vapi.AldService.SearchByProductIds(new[] { 10, 11 }).ToList();
            // One couple comes back per requested product, in request order, even when a product
            // has no pair, as product 11 shows with an empty AldAtcList.
            Assert.Equal(new[] { 10, 11 }, couples.Select(c => c.Product.Id));
            var aldAtc = couples[0].AldAtcList.Single();
            Assert.Equal("ALD-8", aldAtc.Ald.Code);
            Assert.Equal("A10", aldAtc.Atc.Code);
            Assert.Empty(couples[1].AldAtcList);
        }

        /// <summary>
        /// Passes only if a second Dispose, on a single result and on a list result, throws
        /// nothing.
        /// </summary>
        [Fact]
        public void DisposingTwiceReleasesOnce()
        {
            using var vapi = Data.Open("ald.txt");
            var ald = vapi.AldService.SearchById(3);
            ald.Dispose();
            ald.Dispose();
            var alds = vapi.AldService.GetAllAlds();
            alds.Dispose();
            alds.Dispose();
        }

        [Fact]
        public void UnknownIdsAndNamesGiveNull()
        {
            using var vapi = Data.Open("ald.txt");
            // A miss gives null rather than an empty sequence, including a leaf's children and an
            // empty id array, so callers must check for null before enumerating.
            Assert.Null(vapi.AldService.SearchById(99));
            Assert.Null(vapi.AldService.SearchByName("none such"));
            Assert.Null(vapi.AldService.GetChildren(4));
            Assert.Null(vapi.AldService.SearchByProductIds(new int[0]));
        }
    }
}
