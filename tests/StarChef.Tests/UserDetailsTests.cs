/*
 * Calls SCUserDetailsManager and related singletons directly, mostly without a full launch, and
 * checks stored fields and logged analytics events. The constructor's reset gives each test fresh
 * singletons, empty lists and an empty log.
 */
using Xunit;

namespace StarChef.Tests
{
    public class UserDetailsTests
    {
        public UserDetailsTests()
        {
            Game.Reset();
        }

        [Fact]
        public void ThankYouGiftsOfOneTruckAreAllRemoved()
        {
            SCUserDetailsManager lDetails = SCUserDetailsManager.Instance;
            // Truck 2 appears twice, with truck 1 between them. Both entries for truck 2 must go,
            // so removal cannot stop at the first match.
            lDetails.mCateringHelperSendGiftInfoList.Add(new SCCateringHelperSendGiftInfo(2));
            lDetails.mCateringHelperSendGiftInfoList.Add(new SCCateringHelperSendGiftInfo(1));
            lDetails.mCateringHelperSendGiftInfoList.Add(new SCCateringHelperSendGiftInfo(2));
            lDetails.RemoveAllCateringHelperFromThankyouGiftListForTruck(2);

            Assert.Equal(1, Assert.Single(lDetails.mCateringHelperSendGiftInfoList).GetTruckId());
        }

        [Fact]
        public void VideoAdRewardDetailsAreStored()
        {
            // The value 3 is only cast to the enum. The test checks that the pair is stored
            // exactly as given.
            SCUserDetailsManager.Instance.SetUserVideoAdRewardDetails((eSCVideo)3, true);

            Assert.Equal((eSCVideo)3, SCUserDetailsManager.Instance.mClaimVideoRewardType);
            Assert.True(SCUserDetailsManager.Instance.mShouldCreditRewardForVideoAds);
        }

        [Fact]
        public void LevelUpSendsTheSessionsOnceAndTheDayOneCompletionOfThePreviousLevel()
        {
            // LoadUserState applies saved lines without running the scene. Across two calls, the 4
            // sessions of level 9 must be sent once and never again as 0. The day-0 event and the
            // day-one completion for level 8, one below 9, are expected on both calls.
            SCUserStateManager.Instance.LoadUserState(new[] { "SCUserDetailsManager.mCurrentLevel = 9", "SCUserDetailsManager.mLevelSessions = 4" });
            SCUserDetailsManager.Instance.SendLevelUpRelatedEvents();
            SCUserDetailsManager.Instance.SendLevelUpRelatedEvents();

            Assert.Equal(1, Game.Count("SCEventManager.SendLevelvsSessionsEvent 9 4"));
            Assert.Equal(0, Game.Count("SCEventManager.SendLevelvsSessionsEvent 9 0"));
            Assert.Equal(2, Game.Count("SCEventManager.SendLevelVsDayEvent 9 0"));
            Assert.Equal(2, Game.Count("SCEventManager.SendDay1LevelCompleteEvents 8"));
        }

        [Theory]
        [InlineData(10, 0)]
        [InlineData(9, -1)]
        public void NoDayOneEventOffItsLevelsOrDayAndNoDayEventBeforeDayZero(uint inLevel, int inDay)
        {
            // Level 10 gets no day-one completion for level 8, and day -1 gets none either. The
            // day event is expected only when the day is 0, not before install.
            SCUserDetailsManager.Instance.mCurrentLevel = inLevel;
            SCUserDetailsManager.Instance.mDaysSinceInstall = inDay;
            SCUserDetailsManager.Instance.SendLevelUpRelatedEvents();

            Assert.Equal(0, Game.Count("SCEventManager.SendDay1LevelCompleteEvents 8"));
            Assert.Equal(inDay < 0 ? 0 : 1, Game.Count("SCEventManager.SendLevelVsDayEvent " + inLevel + " " + inDay));
        }

        [Fact]
        public void ReducedPlotTimeKeepsTheFirstRecordAndIsZeroWithoutOne()
        {
            // The second record for terrain 3 is ignored, so 60 stays. Terrain 4 has no record and
            // returns 0.
            SCUserDetailsManager.Instance.AddReducedPlotConstructionInfoForTerrainId(3, 60.0);
            SCUserDetailsManager.Instance.AddReducedPlotConstructionInfoForTerrainId(3, 30.0);

            Assert.Equal(60.0, SCUserDetailsManager.Instance.GetReducedConstructionTimeFor(3));
            Assert.Equal(0.0, SCUserDetailsManager.Instance.GetReducedConstructionTimeFor(4));
        }

        [Fact]
        public void TheSceneIsTheOwnUntilTheSavedGameSaysThePlayerIsVisiting()
        {
            // Before any load, the reset scene manager reports the player's own scene.
            Assert.Equal(SCUserSceneTag.eSCUserSceneSelf, SCUserSceneManager.Instance().GetCurrentUserScene());
            Game.Load("SCUserStateManager.mIsVisitingOthersRestaurent = true");

            Assert.Equal(SCUserSceneTag.eSCUserSceneFriend, SCUserSceneManager.Instance().GetCurrentUserScene());
        }
    }
}
