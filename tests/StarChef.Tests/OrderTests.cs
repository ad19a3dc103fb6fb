/*
 * Tests SCOrder's item list and hint counts directly, without launching the game. The constructor
 * resets state and registers four recipes whose ingredient lists the station matching reads. Soup
 * and Stew both start with 10, Cake starts with 20, and Water has an empty list.
 */
using System.Collections.Generic;
using Xunit;

namespace StarChef.Tests
{
    public class OrderTests
    {
        public OrderTests()
        {
            Game.Reset();
            Dictionary<uint, SCGameEntity> lRecipes = SCGameEntityManager.Instance.mGameEntities;
            lRecipes[1] = new SCGameEntity("Soup", new List<uint> { 10 });
            lRecipes[2] = new SCGameEntity("Stew", new List<uint> { 10, 11 });
            lRecipes[3] = new SCGameEntity("Cake", new List<uint> { 20 });
            lRecipes[4] = new SCGameEntity("Water", new List<uint>());
        }

        [Fact]
        public void AnEmptiedEntryBecomesOneUnitOfTheNewRecipeAndItIsAnnounced()
        {
            SCOrder lOrder = new SCOrder(7);
            // A count of 0 marks the soup entry as emptied. Soup and Stew share the first entry
            // 10, so the entry becomes one Stew and the event names Stew.
            lOrder.AddToOrderList(new SCDeliverableItem(1, 0));
            lOrder.UpdateOrderWithNewRecipe(2);

            SCDeliverableItem lItem = Assert.Single(lOrder.GetOrderDetails());
            Assert.Equal(2u, lItem.mRecipeID);
            Assert.Equal(1, lItem.mCount);
            Assert.Equal(1, Game.Count("SCEventManager.SendWhatsNewRecipeOrderEvent Stew False"));
        }

        [Fact]
        public void OnlyEmptiedEntriesAtTheSameFirstStationTakeTheNewRecipe()
        {
            SCOrder lOrder = new SCOrder(7);
            // Soup still has 2 left, so it is not emptied. Cake's first entry is 20, not 10, and
            // Water has no entries at all. All three therefore keep their recipes, and no event is
            // sent.
            lOrder.AddToOrderList(new SCDeliverableItem(1, 2));
            lOrder.AddToOrderList(new SCDeliverableItem(3, 0));
            lOrder.AddToOrderList(new SCDeliverableItem(4, 0));
            lOrder.UpdateOrderWithNewRecipe(2);

            Assert.Equal(new uint[] { 1, 3, 4 }, lOrder.GetOrderDetails().ConvertAll(lItem => lItem.mRecipeID));
            Assert.Equal(0, Game.Count("SCEventManager.SendWhatsNewRecipeOrderEvent Stew False"));
        }

        [Fact]
        public void ARecipeIsMergedIntoOneEntryAndReplacedInEveryEntry()
        {
            SCOrder lOrder = new SCOrder(7);
            // The two entries of recipe 5 merge into one with count 2 + 3 = 5, leaving two
            // entries. Replacing 6 with 5 then changes the recipe in that entry as well, without
            // merging the two entries again.
            lOrder.AddToOrderList(new SCDeliverableItem(5, 2));
            lOrder.AddToOrderList(new SCDeliverableItem(5, 3));
            lOrder.AddToOrderList(new SCDeliverableItem(6, 1));

            Assert.Equal(5, lOrder.GetOrderDetails()[0].mCount);
            Assert.Equal(2, lOrder.GetOrderDetails().Count);

            lOrder.ReplaceOrderItemWith(6, 5);
            Assert.Equal(new uint[] { 5, 5 }, lOrder.GetOrderDetails().ConvertAll(lItem => lItem.mRecipeID));
        }

        [Fact]
        public void HintsAreCountedPerItemAndZeroWithoutARecord()
        {
            SCOrder lOrder = new SCOrder(7);
            lOrder.AddToOrderList(new SCDeliverableItem(5, 1));
            // Hints are counted per item and second number, so 5 with 8 counts 2. An unrecorded
            // number, or an item with no hints, returns 0 rather than failing.
            lOrder.AddToHintInfo(5, 8);
            lOrder.AddToHintInfo(5, 8);
            lOrder.AddToHintInfo(5, 9);

            Assert.Equal(2, lOrder.GetItemCountFromHintInfo(5, 8));
            Assert.Equal(1, lOrder.GetItemCountFromHintInfo(5, 9));
            Assert.Equal(0, lOrder.GetItemCountFromHintInfo(5, 3));
            Assert.Equal(0, lOrder.GetItemCountFromHintInfo(6, 8));
        }
    }
}
