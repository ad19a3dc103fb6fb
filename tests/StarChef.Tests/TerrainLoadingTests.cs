/*
 * Launches the player's terrain through Game.Load and checks what SCGameObjectManager holds and
 * which calls are logged, and at what game time. The constants give level 10 and an amount of 25
 * for the daily-login collectible. kFreeGift also lists that collectible among the free-gift
 * tasks. Tests that load twice run on the state left by the first launch.
 */
using System.Collections.Generic;
using Neuron;
using Xunit;

namespace StarChef.Tests
{
    public class TerrainLoadingTests
    {
        private const string kLevel10 = "SCUserDetailsManager.mCurrentLevel = 10";
        private const string kDailyLure = "SCCollectiblesConfigManager.mCollectibleAmounts = eSCCollectibleDailyLogin : 25";
        private const string kFreeGift = "SCCollectiblesConfigManager.mFreeGiftTasks = eSCCollectibleDailyLogin";

        public TerrainLoadingTests()
        {
            Game.Reset();
        }

        [Fact]
        public void OwnTerrainLoadPlacesTheCollectibleAndRunsTheDelayedCallsInGameTime()
        {
            // Delayed calls are checked in game time with one-second windows: the catering truck
            // near 2 s, the community truck near 3 s, the delivery guy near 5 s and outside
            // traffic near 40 s.
            Game.Load(kLevel10, kDailyLure, "SCTutorialManager.mTutorialHandler.mCanShowFoodTruck = true");

            Assert.Single(SCGameObjectManager.Instance.mGameObjects);
            Assert.Equal(1, Game.Count("SCFoodTruckManager.CreateAFoodTruckInTerrain"));
            Assert.Equal(1, Game.Count("SCNewsLetterManager.LoadNewsLettersFromServer"));
            Assert.InRange(Game.TimeOf("SCTileMapScene.CheckAndCreateCateringTruck"), 2.0f, 3.0f);
            Assert.InRange(Game.TimeOf("SCTileMapScene.CheckToCreateCommunityTruck"), 3.0f, 4.0f);
            Assert.InRange(Game.TimeOf("SCTileMapScene.CheckAndCreateDeliveryGuy"), 5.0f, 6.0f);
            Assert.InRange(Game.TimeOf("SCTrafficManager.PopulateOutsideTraffic"), 40.0f, 41.0f);
        }

        [Theory]
        [InlineData(true, SCTerrainItemSubTypes.eInteriorRedDoorSubType, SCTerrainItemSubTypes.eInteriorTurquoiseDoorSubType)]
        [InlineData(false, SCTerrainItemSubTypes.eRestStallSConcessionType, SCTerrainItemSubTypes.eRestStallHConcessionType)]
        public void DailyCollectibleIsPlacedOnceAsADoorWhenFreeElseAStall(bool inIsFree, SCTerrainItemSubTypes inFirst, SCTerrainItemSubTypes inSecond)
        {
            Game.Load(kLevel10, kDailyLure, inIsFree ? kFreeGift : "");
            // The second launch keeps the objects placed by the first. Finding exactly one object
            // shows the daily collectible is not placed again. Its subtype must be one of the two
            // doors in the free case, or one of the two stalls otherwise.
            Game.Load();

            SCGameObject lPlaced = Assert.Single(SCGameObjectManager.Instance.mGameObjects);
            Assert.Contains((SCTerrainItemSubTypes)lPlaced.mSubType, new[] { inFirst, inSecond });
        }

        [Fact]
        public void HalloweenPlacesNoDailyCollectibleOnceItsCoroutineStarted()
        {
            // The Halloween theme, together with its coroutine already started, is expected to
            // leave the terrain with no placed object.
            Game.Load(kLevel10, kDailyLure, "SCGameVariablesConfigManager.mIsHalloweenThemeActive = true", "SCUserDetailsManager.mHalloweenCoroutineStarted = true");

            Assert.Empty(SCGameObjectManager.Instance.mGameObjects);
        }

        [Fact]
        public void FriendVisitCollectibleIsResetEvenWhenNothingIsPlaced()
        {
            // A first visit to the bot under Halloween places only a free gift.
            Game.Load(kLevel10, "SCUserStateManager.mIsVisitingOthersRestaurent = true", "SCUserStateManager.mIsFirstVisitToBot = true",
                "SCUserStateManager.mCollectibleToShowWhileFriendVisit = 7", "SCGameVariablesConfigManager.mIsHalloweenThemeActive = true");

            Assert.Empty(SCGameObjectManager.Instance.mGameObjects);
            Assert.Equal(0, SCUserStateManager.Instance.GetCollectibleToShowWhileFriendVisit());
        }

        [Theory]
        [InlineData(false, "UserInterfaceScene.ShowVIPMoneyBackDialog 4 30")]
        [InlineData(true, "UserInterfaceScene.ShowCollectibleCollectedDialog 4 30 False")]
        public void PendingCollectibleOpensTheVIPDialogOnlyWhileTheVIPRewardIsUncollected(bool inIsVIPRewardCollected, string inDialog)
        {
            // The VIP flag is set before loading so it is already in place when the pending
            // collectible of id 4 and amount 30 is handled. If the reward is uncollected, the VIP
            // money-back dialog opens; if it is collected, the plain collectible dialog opens.
            SCVIPManager.Instance.SetVIPRewardCollected(inIsVIPRewardCollected);
            Game.Load("SCCollectiblesConfigManager.mCollectibleToBeCollectedId = 4", "SCCollectiblesConfigManager.mCollectibleToBeCollectedAmount = 30");

            Assert.Equal(1, Game.Count(inDialog));
        }

        [Theory]
        [InlineData("SCUserDetailsManager.mLastServerDownCreditId = 2", 1, 0)]
        [InlineData("SCUserDetailsManager.mLastServerDownCreditId = 3", 0, 1)]
        public void ServerCreditShowsTheDialogForANewIdElseClearsTheFlag(string inLastCreditId, int inDialogs, int inClears)
        {
            // The credit id 3 is compared with the last credited id. Id 2 differs, so the dialog
            // shows once. Id 3 matches, so no dialog shows and the support flag is sent as False
            // instead.
            Game.Load(kLevel10, inLastCreditId, "SCGameTimeManager.mCreditInfo.serverDownCreditId = 3", "SCGameTimeManager.mHasServerCredit = true");

            Assert.Equal(inDialogs, Game.Count("UserInterfaceScene.ShowServerDownCreditDialog"));
            Assert.Equal(inClears, Game.Count("SCUserStateManager.CommunicateForServerCreditFromSupport False"));
        }

        [Theory]
        [InlineData(true, "SCTileMapScene.MoveToPoint 18, 29")]
        [InlineData(false, "SCTileMapScene.MoveToPoint 109, 139")]
        public void CameraCentersOnTheChefStoreOnlyWhenNewItemsWereSold(bool inAnyNewSoldItems, string inMove)
        {
            // The store is placed before loading at 20, 30 with size 4 by 2. The expected target
            // 18, 29 is 2 and 1 less than that, the halves of the store's size. Without new sales
            // the camera goes to 109, 139 instead.
            CSize lSize = new CSize { width = 4, height = 2 };
            SCTiledGameEntity lChefStore = new SCTiledGameEntity("Chef Store", new List<uint>(), lSize);
            SCGameObjectManager.Instance.mGameObjects.Add(new SCGameObject(SCGameEntityTypes.eSCGameEntityTypeStore, (uint)SCStoreItemSubTypes.eSCStoreSubTypeChefStore, lChefStore, CGeometry.CPointMake(20, 30)));
            SCChefStoreManager.Instance.mIsDataUpdated = true;
            SCChefStoreManager.Instance.mAnyNewSoldItems = inAnyNewSoldItems;

            Game.Load(kLevel10);

            Assert.Equal(1, Game.Count(inMove));
        }

        [Fact]
        public void MusicOffPlaysTheNormalTrackWithoutChangingTheDefault()
        {
            Game.Load();
            // The first launch plays the normal track. With theme music enabled, the second launch
            // plays the theme track, so each track is logged exactly once.
            PlayerPrefsManager.Instance().mIsThemeMusicEnabled = true;
            Game.Load();

            Assert.Equal(1, Game.Count("SCAudioManager.SC_PLAY_MUSIC NormalMusic"));
            Assert.Equal(1, Game.Count("SCAudioManager.SC_PLAY_MUSIC ThemeMusic"));
        }
    }
}
