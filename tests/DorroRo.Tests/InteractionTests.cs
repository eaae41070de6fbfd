/*
 * Checks the apparatus, side effect, drug interaction class, food, physico-chemical and redundant
 * interaction services against the interactions.txt data set, with a fresh, disposed session per
 * test. Expected values are ids, names and comments from that data set. Name searches are expected
 * to ignore case and match part of a name, and lookups without a match return null. The
 * side-effect frequency sort is run with two side effects on the same products to show that only
 * the chosen side effect changes the order.
 */
using System.Linq;
using Xunit;

namespace DorroRo.Tests
{
    public class InteractionTests
    {
        [Fact]
        public void ApparatusLookups()
        {
            using var vapi = Data.Open("interactions.txt");
            var service = vapi.ApparatusService;
            Assert.Equal("Nervous system", service.SearchById(31).Name);
            Assert.Equal(new[] { 30, 31 }, service.SearchByProductId(10).Select(a => a.Id));
            Assert.Equal("Hepatobiliary system", service.SearchBySideEffectId(41).Name);
            Assert.Equal(new[] { 30, 32 }, service.SearchBySideEffectName("nausea").Select(a => a.Id));
            var sideEffects = vapi.SideEffectService;
            // SideEffectService offers apparatus lookups of its own, which are expected to agree
            // with ApparatusService. Side effect 42 maps to "Nervous system", the name of
            // apparatus 31, and "NAUSEA" in capitals finds the same 30 and 32.
            Assert.Equal(new[] { 32 }, sideEffects.SearchApparatusByProductId(12).Select(a => a.Id));
            Assert.Equal("Nervous system", sideEffects.SearchApparatusBySideEffectId(42).Name);
            Assert.Equal(new[] { 30, 32 }, sideEffects.SearchApparatusBySideEffectName("NAUSEA").Select(a => a.Id));
        }

        [Fact]
        public void DrugInteractionClassLookups()
        {
            using var vapi = Data.Open("interactions.txt");
            var service = vapi.DrugInteractionClassService;
            Assert.Equal("Oral anticoagulants", service.SearchById(81).Name);
            Assert.Equal(new[] { 80, 81 }, service.SearchByName("anticoag").Select(c => c.Id));
            Assert.Equal(new[] { 80, 81 }, service.SearchByProductId(10).Select(c => c.Id));
            Assert.Equal(new[] { 81, 82 }, service.SearchByInteractionId(71).Select(c => c.Id));
            // Each result pairs the requested common name group with one class, so group 900
            // appears once per class.
            var groups = service.SearchByCommonNameGroupId(900).ToList();
            Assert.Equal(new[] { 900, 900 }, groups.Select(g => g.CommonNameGroup.Id));
            Assert.Equal(new[] { "Anticoagulants", "Antiplatelet agents" }, groups.Select(g => g.DrugInteractionClass.Name));
            // For class 80 the expected order is 82 before 81, not ascending ids. Each entry
            // carries its own severity, read as a number through the cast, and its own risk
            // comment.
            var interacting = service.SearchAllInteractingClassesWithDrugInteractionClassId(80).ToList();
            Assert.Equal(new[] { 82, 81 }, interacting.Select(c => c.DrugInteractionClass.Id));
            Assert.Equal(new[] { 3, 1 }, interacting.Select(c => (int)c.Severity));
            Assert.Equal(new[] { "Bleeding", "Overdose" }, interacting.Select(c => c.RiskComment));
        }

        [Fact]
        public void FoodInteractionLookups()
        {
            using var vapi = Data.Open("interactions.txt");
            var service = vapi.FoodInteractionService;
            Assert.Equal("Alcohol", service.SearchById(101).Name);
            Assert.Equal(new[] { 100, 102 }, service.SearchByName("grapefruit").Select(f => f.Id));
            // SearchByName finds 100 and 102; SearchOneByName returns one item, here 100.
            Assert.Equal(100, service.SearchOneByName("grapefruit").Id);
            var ofProduct = service.SearchByProductId(10).ToList();
            Assert.Equal(new[] { 100, 101 }, ofProduct.Select(c => c.FoodInteraction.Id));
            Assert.Equal(new[] { "Avoid", "Limit" }, ofProduct.Select(c => c.Comment));
            Assert.Equal(new[] { 100, 102 }, service.SearchByCommonNameGroupId(900).Select(c => c.FoodInteraction.Id));
        }

        [Fact]
        public void PhysicoChemicalInteractionLookups()
        {
            using var vapi = Data.Open("interactions.txt");
            var service = vapi.PhysicoChemicalInteractionService;
            Assert.Equal("Adsorbs to PVC", service.SearchById(111).Name);
            Assert.Equal(new[] { 110, 112 }, service.SearchByName("glucose").Select(p => p.Id));
            Assert.Equal(110, service.SearchOneByName("glucose").Id);
            Assert.Equal(new[] { 110, 111 }, service.SearchByProductId(10).Select(p => p.Id));
            // One comment comes per interaction of product 10, in the same order as
            // SearchByProductId. Common name group 901 keeps only "Use glass".
            var comments = service.SearchCommentByProductId(10).ToList();
            Assert.Equal(new[] { 110, 111 }, comments.Select(c => c.PhysicoChemicalInteraction.Id));
            Assert.Equal(new[] { "Dilute in saline", "Use glass" }, comments.Select(c => c.Comment));
            Assert.Equal(new[] { "Use glass" }, service.SearchByCommonNameGroupId(901).Select(c => c.Comment));
        }

        [Fact]
        public void RedundantInteractionsPairWhatNamesTheSameInteraction()
        {
            using var vapi = Data.Open("interactions.txt");
            var service = vapi.RedundantInteractionService;
            var products = new[] { 10, 11, 12, 13 };
            // Products 10 to 13 give the pairs 10-11 and 10-12, with the lower id as Product1.
            // Both product-based searches are expected to return the same pairs.
            Assert.Equal(new[] { "10-11", "10-12" }, service.SearchRedundantInteraction(products).Select(c => c.Product1.Id + "-" + c.Product2.Id));
            Assert.Equal(new[] { "10-11", "10-12" }, service.SearchRedundantInteractionByProductIds(products).Select(c => c.Product1.Id + "-" + c.Product2.Id));
            // Groups 900 and 902 form no pair, so only the two pairs through 901 come back.
            Assert.Equal(new[] { "900-901", "901-902" },
                service.SearchRedundantInteractionByCommonNameGroupIds(new[] { 900, 901, 902 }).Select(c => c.CommonNameGroup1.Id + "-" + c.CommonNameGroup2.Id));
        }

        [Fact]
        public void SideEffectLookups()
        {
            using var vapi = Data.Open("interactions.txt");
            var service = vapi.SideEffectService;
            var headache = service.SearchById(42);
            Assert.Equal("Headache", headache.Name);
            Assert.Equal(31, headache.Apparatus.Id);
            Assert.Equal(new[] { 40, 41 }, service.SearchByName("nausea").Select(s => s.Id));
            Assert.Equal(new[] { 40, 42 }, service.SearchByProductId(10).Select(p => p.SideEffect.Id));
            // The two common name groups give side effects 40 and 41, while product 10 alone gives
            // 40 and 42.
            Assert.Equal(new[] { 40, 41 }, service.SearchByCommonNameGroupIds(new[] { 900, 901 }).Select(c => c.SideEffect.Id));
            var none = new int[0];
            // The three extra id arrays are passed empty. With side effect 40, products 10, 11 and
            // 12 are expected back as 12, 11, 10 in Products.
            var ordered = service.SortDrugsBySideEffectFrequency(new[] { 10, 11, 12 }, none, none, none, 40);
            Assert.Equal(new[] { 12, 11, 10 }, ordered.Products.Select(p => p.Id));
        }

        [Fact]
        public void AnotherSideEffectGivesAnotherOrder()
        {
            using var vapi = Data.Open("interactions.txt");
            var none = new int[0];
            // The same products and empty arrays with side effect 42 give 11, 10, 12, so the order
            // follows the side effect asked for, not the input order.
            var ordered = vapi.SideEffectService.SortDrugsBySideEffectFrequency(new[] { 10, 11, 12 }, none, none, none, 42);
            Assert.Equal(new[] { 11, 10, 12 }, ordered.Products.Select(p => p.Id));
        }

        [Fact]
        public void UnknownIdsAndNamesGiveNull()
        {
            using var vapi = Data.Open("interactions.txt");
            Assert.Null(vapi.ApparatusService.SearchById(99));
            Assert.Null(vapi.SideEffectService.SearchApparatusBySideEffectName("none such"));
            // Class 81 has no interacting classes even though class 80 lists 81, so this lookup is
            // not expected to be symmetric.
            Assert.Null(vapi.DrugInteractionClassService.SearchAllInteractingClassesWithDrugInteractionClassId(81));
            Assert.Null(vapi.FoodInteractionService.SearchOneByName("none such"));
            Assert.Null(vapi.PhysicoChemicalInteractionService.SearchCommentByProductId(11));
            Assert.Null(vapi.SideEffectService.SearchByProductId(13));
            // Without product 10, products 11, 12 and 13 form no redundant pair. A single common
            // name group forms none either, and both cases give null.
            Assert.Null(vapi.RedundantInteractionService.SearchRedundantInteractionByProductIds(new[] { 11, 12, 13 }));
            Assert.Null(vapi.RedundantInteractionService.SearchRedundantInteractionByCommonNameGroupIds(new[] { 900 }));
            Assert.Null(vapi.SideEffectService.SortDrugsBySideEffectFrequency(new[] { 99 }, new int[0], new int[0], new int[0], 40));
        }
    }
}
