/*
 * Checks that a session exposes every service, that a missing data file fails with its path, and
 * that sessions keep their own data.
 */
using System.IO;
using System.Linq;
using DorroRo;
using Xunit;

namespace DorroRo.Tests
{
    public class ProviderTests
    {
        [Fact]
        public void ProviderHandsOutEveryServiceBoundToTheSession()
        {
            using var vapi = Data.Open("ald.txt");
            // Reads every IDorroRoProvider property by reflection. Exactly 33 are expected, all
            // non-null, so adding a service changes this count.
            var services = typeof(IDorroRoProvider).GetProperties().Select(p => p.GetValue(vapi)).ToList();
            Assert.Equal(33, services.Count);
            Assert.All(services, Assert.NotNull);
            Assert.Equal("ALD-8", vapi.AldService.SearchById(2).Code);
        }

        [Fact]
        public void OpeningMissingDataThrowsWithThePath()
        {
            var e = Assert.Throws<IOException>(() => new DorroRoProvider("no/such/data.txt"));
            Assert.Contains("no/such/data.txt", e.Message);
        }

        [Fact]
        public void TwoSessionsAnswerFromTheirOwnData()
        {
            // Both sessions are open at once, yet each names ALD 2 from its own file.
            using var ald = Data.Open("ald.txt");
            using var sample = Data.Open("sample.txt");
            Assert.Equal("Diabetes", ald.AldService.SearchById(2).Name);
            Assert.Equal("Diabetes type 1 and type 2", sample.AldService.SearchById(2).Name);
        }
    }
}
