/*
 * Checks the drug-description services, routes, biosimilar groups, companies, compositions,
 * galenic forms, generic groups and pack conservation, against drugs.txt. Lists are compared in
 * order, paged calls take a zero-based page index and a page size, and a lookup that finds nothing
 * returns null instead of an empty result.
 */
using System.Linq;
using DorroRo.Domain;
using Xunit;

namespace DorroRo.Tests
{
    public class DrugTests
    {
        [Fact]
        public void RouteLookups()
        {
            using var vapi = Data.Open("drugs.txt");
            var service = vapi.AdministrationRouteService;
            // A page of 3 from a 4-row table returns Oral, Parenteral and Intravenous, leaving the
            // fourth row for page 1.
            var page = service.GetAllRoutes(0, 3);
            Assert.Equal(new[] { "Oral", "Parenteral", "Intravenous" }, page.Result.Select(r => r.Name));
            Assert.Equal(4, page.RowCount);
            // Unknown id 99 is dropped rather than failing the whole call.
            Assert.Equal(new[] { 1, 3 }, service.SearchByIds(new[] { 1, 3, 99 }).Select(r => r.Id));
            Assert.Equal(new[] { 3, 4 }, service.SearchByName("INTRA").Select(r => r.Id));
        }

        [Fact]
        public void BiosimilarGroupLookups()
        {
            using var vapi = Data.Open("drugs.txt");
            var service = vapi.BiosimilarGroupService;
            Assert.Equal("Filgrastim", service.SearchById(30).Name);
            // A product lookup gives a couple: the group plus the product's ProductBiosimilarType,
            // 2 for product 11.
            var couple = service.SearchByProductId(11);
            Assert.Equal("Epoetin", couple.BiosimilarGroup.Name);
            Assert.Equal(2, (int)couple.ProductBiosimilarType);
        }

        [Fact]
        public void CompanyLookups()
        {
            using var vapi = Data.Open("drugs.txt");
            var service = vapi.CompanyService;
            Assert.Equal(new[] { 40, 41 }, service.GetAllCompanies(0, 2).Result.Select(c => c.Id));
            Assert.Equal("Beta Pharma", service.SearchById(41).Name);
            Assert.Equal(new[] { 40, 42 }, service.SearchByName("alpha").Select(c => c.Id));
            Assert.Equal("Alpha Labs", service.SearchByProductId(11).Name);
            // Pack and package lookups pair each company with a CompanyType, and company 41
            // appears in both with type 2.
            Assert.Equal(new[] { "40:1", "41:2" }, service.SearchByPackId(100).Select(c => c.Company.Id + ":" + (int)c.CompanyType));
            Assert.Equal(new[] { "41:2", "42:3" }, service.SearchByPackageId(200).Select(c => c.Company.Id + ":" + (int)c.CompanyType));
        }

        [Fact]
        public void CompositionLookups()
        {
            using var vapi = Data.Open("drugs.txt");
            var service = vapi.CompositionService;
            // Each result groups compositions under Item, which holds the id searched for: product
            // 10 here, UCD 300 below.
            var product = service.SearchCompositionsByProduct(10, new[] { (SubstanceType)1 }).Single();
            Assert.Equal(10, product.Item);
            Assert.Equal(new[] { 50 }, product.Compositions.Select(c => c.Id));
            Assert.Equal(new[] { 51 }, service.SearchCompositionsByProductIdAndSubstanceType(10, (SubstanceType)2).Single().Compositions.Select(c => c.Id));
            var ucd = service.SearchCompositionsByUcdIdAndSubstanceTypes(300, new[] { (SubstanceType)1, (SubstanceType)2 }).Single();
            Assert.Equal(300, ucd.Item);
            Assert.Equal(new[] { 60, 61 }, ucd.Compositions.Select(c => c.Molecule.Id));
            // Several group ids give one flat list of group-composition pairs, group 70
            // contributing two.
            var groups = service.SearchByCommonNameGroupIds(new[] { 70, 71 });
            Assert.Equal(new[] { "70:50", "70:51", "71:52" }, groups.Select(g => g.CommonNameGroup.Id + ":" + g.Composition.Id));
        }

        [Fact]
        public void GalenicFormLookups()
        {
            using var vapi = Data.Open("drugs.txt");
            var service = vapi.GalenicFormService;
            Assert.Equal(new[] { 80, 81 }, service.GetAllGalenicForms(0, 2).Result.Select(f => f.Id));
            Assert.Equal(new[] { "TAB", "SOL" }, service.SearchByIds(new[] { 80, 82 }).Select(f => f.ShortName));
            Assert.Equal(new[] { 80, 81 }, service.SearchByName("TABLET").Select(f => f.Id));
            Assert.Equal("Film-coated tablet", service.SearchByProductId(11).Name);
        }

        [Fact]
        public void GenericGroupLookups()
        {
            using var vapi = Data.Open("drugs.txt");
            var service = vapi.GenericGroupService;
            Assert.Equal("Paracetamol 500 mg", service.SearchById(90).Name);
            Assert.Equal(new[] { 90, 91 }, service.SearchByName("paracetamol").Select(g => g.Id));
            Assert.Equal(new[] { "10:90", "10:91" }, service.SearchByProductId(10).Select(c => c.Product.Id + ":" + c.GenericGroup.Id));
        }

        [Fact]
        public void PackConservationConditions()
        {
            using var vapi = Data.Open("drugs.txt");
            // Each condition carries its own MaxTemperature and Precautions list; the second
            // condition's list is empty rather than null.
            var conditions = vapi.PackConservationService.SearchByPackId(100).ToList();
            Assert.Equal(new[] { 8, 25 }, conditions.Select(c => c.MaxTemperature));
            Assert.Equal(new[] { "Keep away from light", "Do not freeze" }, conditions[0].Precautions.Select(p => p.Precaution));
            Assert.Empty(conditions[1].Precautions);
        }

        [Fact]
        public void SubstanceTypesFilterCompositions()
        {
            using var vapi = Data.Open("drugs.txt");
            var service = vapi.CompositionService;
            // An empty substance-type array still returns composition 52 for product 11, while
            // type 2 alone returns null; an empty DocumentType array, by contrast, gives null.
            Assert.Equal(new[] { 52 }, service.SearchCompositionsByProduct(11, new SubstanceType[0]).Single().Compositions.Select(c => c.Id));
            Assert.Null(service.SearchCompositionsByProduct(11, new[] { (SubstanceType)2 }));
        }

        [Fact]
        public void UnknownIdsAndNamesGiveNull()
        {
            using var vapi = Data.Open("drugs.txt");
            // An empty id array and each unknown id, name or product here give null, including
            // product 12 with no biosimilar group and pack 102 with no conservation data.
            Assert.Null(vapi.AdministrationRouteService.SearchByIds(new int[0]));
            Assert.Null(vapi.AdministrationRouteService.SearchByName("none such"));
            Assert.Null(vapi.BiosimilarGroupService.SearchByProductId(12));
            Assert.Null(vapi.CompanyService.SearchById(99));
            Assert.Null(vapi.CompanyService.SearchByPackId(999));
            Assert.Null(vapi.GalenicFormService.SearchByProductId(99));
            Assert.Null(vapi.GenericGroupService.SearchByProductId(11));
            Assert.Null(vapi.PackConservationService.SearchByPackId(102));
        }
    }
}
