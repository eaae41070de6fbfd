/*
 * Checks DocumentService, UpdateService and UtilitiesService against documents.txt. Document
 * lookups come in three forms: every document for a product, pack or UCD, a list of one kind such
 * as Bum, Fit, Pgr, Ptt or DalverexRcp, and a single document such as Mono or Vdf. The update test
 * runs check, download, progress and install in that order on one provider.
 */
using System;
using System.Linq;
using DorroRo.Domain;
using Xunit;

namespace DorroRo.Tests
{
    public class DocumentTests
    {
        [Fact]
        public void DocumentsOfProductsPacksAndUcdsByKindAndById()
        {
            using var vapi = Data.Open("documents.txt");
            var service = vapi.DocumentService;
            // The all-documents lists mix kinds, so product 10's list includes the Bum ids 1 and
            // 2, the Ptt ids 9 and 10 and the Vdf id 11 checked below.
            Assert.Equal(new[] { 1, 2, 3, 5, 7, 9, 10, 11, 13, 14 }, service.GetAllDocumentForProductId(10).Select(d => d.Id));
            Assert.Equal(new[] { 2, 6, 10, 12, 14 }, service.GetAllDocumentForPackId(101).Select(d => d.Id));
            Assert.Equal(new[] { 3, 6, 10, 12 }, service.GetAllDocumentForUcdId(201).Select(d => d.Id));
            Assert.Equal(new[] { 1, 2 }, service.GetBumForProductId(10).Select(d => d.Id));
            Assert.Equal(new[] { 3, 4 }, service.GetFitForPackId(100).Select(d => d.Id));
            Assert.Equal(new[] { 7, 8 }, service.GetPgrForUcdId(200).Select(d => d.Id));
            Assert.Equal(new[] { 9, 10 }, service.GetPttForProductId(10).Select(d => d.Id));
            Assert.Equal(new[] { 13, 14 }, service.GetDalverexRcpForUcdId(200).Select(d => d.Id));
            Assert.Equal(5, service.GetMonoForPackId(100).Id);
            // GetMonoForPackId and GetMonoForPackageId take different ids: pack 100 gives 5,
            // package 301 gives 6.
            Assert.Equal(6, service.GetMonoForPackageId(301).Id);
            Assert.Equal(11, service.GetVdfForProductId(10).Id);
            Assert.Equal(12, service.GetVdfForUcdId(201).Id);
            Assert.Equal(new[] { 5, 11, 13 }, service.SearchByCommonNameGroupId(900).Select(d => d.Id));
            Assert.Equal(6, service.SearchById(6).Id);
        }

        [Fact]
        public void DocumentTypesChooseTheDocuments()
        {
            using var vapi = Data.Open("documents.txt");
            var service = vapi.DocumentService;
            // Asking for types 1 and 3 and then type 2 splits product 10's ten documents into two
            // sets that share no id, while an empty type array gives null.
            Assert.Equal(new[] { 1, 3, 5, 7, 11, 13, 14 }, service.GetDocumentsByDocumentTypesForProductId(new[] { (DocumentType)1, (DocumentType)3 }, 10).Select(d => d.Id));
            Assert.Equal(new[] { 2, 9, 10 }, service.GetDocumentsByDocumentTypesForProductId(new[] { (DocumentType)2 }, 10).Select(d => d.Id));
            Assert.Null(service.GetDocumentsByDocumentTypesForProductId(new DocumentType[0], 10));
        }

        [Fact]
        public void UpdateCheckDownloadProgressAndInstall()
        {
            using var vapi = Data.Open("documents.txt");
            var service = vapi.UpdateService;
            var update = service.CheckUpdate();
            // The update date is compared as a UTC DateTime, so a local-time conversion would fail
            // this check.
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc), update.Date);
            Assert.Equal(52428800, update.Size);
            Assert.Equal(new[] { 4, 2, 7 }, new[] { update.Version.Major, update.Version.Minor, update.Version.Build });
            Assert.True(service.DownloadUpdate());
            var info = service.GetUpdateInfo();
            // Downloaded is 1048576 of a TotalSize matching the 52428800 Size reported by
            // CheckUpdate.
            Assert.Equal(new long[] { 1048576, 52428800 }, new[] { info.Downloaded, info.TotalSize });
            Assert.Equal(2, (int)info.State);
            Assert.True(service.InstallUpdate());
        }

        [Fact]
        public void HmkIdentifiersToCompositeIds()
        {
            using var vapi = Data.Open("documents.txt");
            var service = vapi.UtilitiesService;
            // Unknown keys get an entry holding null, so map["none"] is null rather than throwing,
            // but a request where no key is known returns null for the whole map.
            var map = service.GetCompositeIdFromHMK(new[] { "HMK-10", "HMK-100", "none" });
            Assert.Equal(new[] { 10, 100 }, new[] { "HMK-10", "HMK-100" }.Select(k => map[k].Id));
            Assert.Equal(new[] { 1, 2 }, new[] { "HMK-10", "HMK-100" }.Select(k => (int)map[k].CompositeType));
            Assert.Null(map["none"]);
            Assert.Equal(new[] { 70, 71 }, service.GetCompositeIdsFromHMKContraIndication("CI-7").Select(c => c.Id));
        }

        [Fact]
        public void UnknownIdsKindsAndIdentifiersGiveNull()
        {
            using var vapi = Data.Open("documents.txt");
            Assert.Null(vapi.DocumentService.SearchById(99));
            Assert.Null(vapi.DocumentService.GetAllDocumentForProductId(99));
            Assert.Null(vapi.DocumentService.GetBumForUcdId(201));
            Assert.Null(vapi.DocumentService.GetMonoForPackageId(999));
            Assert.Null(vapi.UtilitiesService.GetCompositeIdFromHMK(new[] { "none" }));
            Assert.Null(vapi.UtilitiesService.GetCompositeIdsFromHMKContraIndication("CI-9"));
        }
    }
}
