/*
 * Checks the loading steps of the user interface scene. Each test launches the game from
 * saved-game lines, then counts or times the lines the game writes to Debug.mLines. The
 * constructor's Game.Reset empties singletons, preferences and the log, and sets game time back to
 * 0. Game.Load then runs the scene's frames and delayed calls before the asserts read the log.
 * Some tests call interface methods again after loading, to check what a second call adds and
 * which steps stay once only.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

namespace StarChef.Tests
{
    public class InterfaceLoadingTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one. Without
        /// it, log lines and singleton state from an earlier test would add to the counts of the
        /// next.
        /// </summary>
        public InterfaceLoadingTests()
        {
            Game.Reset();
        }

        [Fact]
        public void MainSceneLoadRunsTheInterfaceSteps()
        {
            // The unread message count of 2 set here reappears as the argument in the expected
            // ShowTalkTousUnreadCountOverIcon line, and the tutorial preference leads to step 9703
            // being shown once.
            Game.Load("SCUserDetailsManager.mCurrentLevel = 10", "SCGameVariablesConfigManager.mShouldShowFreshDeskSupportPage = true",
                "SCNetworkInterface.mIsServerReachable = true", "PlayerPrefs.shd_vip_tut = 1", "PlayerPrefs.unread_msg_cnt = 2");

            Assert.Equal(1, Game.Count("SCTutorialManager.ShowTutorialStep 9703"));
            Assert.Equal(1, Game.Count("SCSalesManager.InitializeAllOffers"));
            Assert.Equal(1, Game.Count("UserInterfaceScene.ShowTalkTousUnreadCountOverIcon 2"));
            Assert.Equal(1, Game.Count("UserInterfaceScene.CheckAndShowChefStoreTutorial"));
            Assert.Equal(1, Game.Count("SCEventManager.CheckAndSetInitialPayerStatusCustomDimension"));
            Assert.Equal(1, PlayerPrefs.GetInt("ini_tut_comp"));
            // TimeOf reads the game time of the first matching line, so these ranges check each
            // scheduled delay with a one-second window for frame steps. The offer pack comes near
            // 5 s, the daily calendar near 1 s and the reminder dialog near 20 s.
            Assert.InRange(Game.TimeOf("UserInterfaceScene.CheckAndShowOfferPack"), 5.0f, 6.0f);
            Assert.InRange(Game.TimeOf("UserInterfaceScene.CheckForDailyCalendarEvent"), 1.0f, 2.0f);
            Assert.InRange(Game.TimeOf("UserInterfaceScene.CheckAndShowGPGSorFacebookReminderDialog"), 20.0f, 21.0f);
            Assert.Equal(1, Game.Count("UserInterfaceScene.CheckAndShowPILStatusBtnControl True"));
        }

        [Fact]
        public void VisitSkipsTheMainSceneStepsButRunsTheTail()
        {
            // While visiting, the counts below expect 0 for the steps that belong only to the own
            // scene and 1 for the tail steps that still run.
            Game.Load("SCUserStateManager.mIsVisitingOthersRestaurent = true", "PlayerPrefs.shd_vip_tut = 1");

            Assert.Equal(1, Game.Count("UserInterfaceScene.CheckAndShowBotHelpRequestTutorial"));
            Assert.Equal(0, Game.Count("SCTutorialManager.ShowTutorialStep 9703"));
            Assert.Equal(0, Game.Count("SCEventManager.CheckAndSetInitialPayerStatusCustomDimension"));
            Assert.Equal(1, Game.Count("SCChefHatsPanel.SetDefaultChefHats"));
            Assert.Equal(1, Game.Count("SCAdManager.HideAllBannerAds"));
        }

        [Fact]
        public void OfflineLoadSkipsTheServerTutorials()
        {
            // The local-save flag must stop both server tutorials even though the server is
            // reachable, so the reachable flag alone is not enough.
            Game.Load("SCNetworkInterface.mIsServerReachable = true", "SCGameTimeManager.mIsInLocalSave = true");

            Assert.Equal(0, Game.Count("UserInterfaceScene.CheckAndShowChefStoreTutorial"));
            Assert.Equal(0, Game.Count("UserInterfaceScene.CheckAndShowFoodTutorial"));
        }

        [Theory]
        [InlineData(14, 20, 1)]
        [InlineData(25, 25, 0)]
        public void GoodiesAreToppedUpOnceToTheLevelUpMaximum(int inGenerated, int inAfter, int inAnimations)
        {
            // With a maximum of 20, a count of 14 is topped up by 20 - 14 = 6, and one animation
            // with 6 is logged. At 25 the count is already above the maximum, so it stays 25 and
            // no line with 6 appears. The load plus the explicit completion call check that the
            // top-up is not applied twice.
            Game.Load("SCUserDetailsManager.mMaxLimitOfGoodies = 20", "SCUserDetailsManager.mGeneratedGoodiesCount = " + inGenerated);
            Game.Interface.GameLoadingCompleted();

            Assert.Equal(inAfter, SCUserDetailsManager.Instance.GetGeneratedGoodiesCount());
            Assert.Equal(inAnimations, Game.Count("UserInterfaceScene.ShowGoodiesCollectionAnimation 6"));
            Assert.True(SCUserDetailsManager.Instance.GetHasTappedLevelUpDialog());
        }

        [Fact]
        public void ALaterLoadOfTheSameInterfaceKeepsItsOnceOnlySteps()
        {
            Game.Load();
            // VIP is switched on only after the first load, so the second completion is the one
            // that could show the crown. The asserts expect it not to, and expect the reminder and
            // Game Center login once across both completions, while the immediate save is counted
            // twice.
            SCVIPManager.Instance.SetVIPTimeActive(true);
            Game.Interface.GameLoadingCompleted();
            Player.RunFrames();

            Assert.False(Game.Interface.mShouldShowVIPCrown);
            Assert.Equal(1, Game.Count("UserInterfaceScene.CheckAndShowGPGSorFacebookReminderDialog"));
            Assert.Equal(1, Game.Count("SCGameCenterManager.LogInToGameCenter"));
            Assert.Equal(2, Game.Count("SCUserStateManager.DoImmediateSave"));
        }

        [Fact]
        public void OneFrameLoadAppliesTheLuxuryMaterialOnlyWhileTheBenefitIsPaid()
        {
            // The booster info starts with the benefit flag set but inactive. Across both
            // completions exactly one material apply is expected, for the enhanced daily bonus
            // recipe name, once the pack is active.
            Game.Load("SCUserDetailsManager.mMysteryBoosterPackInfo.mIsPILBenefitAddedToBooster = true");
            Game.Interface.GameLoadingCompleted();
            SCUserDetailsManager.Instance.GetMysteryBoosterPackInfo().SetIsActive(true);
            Game.Interface.GameLoadingCompleted();

            Assert.Equal(1, Game.Count("SCPlayInLuxuryManager.ApplyPILBenefitTextMaterialTo eEnhancedDailyBonus RecipeNameFontMaterial"));
        }

        [Theory]
        [InlineData(10, 5, "eWelcome")]
        [InlineData(0, 5, "eCongrats")]
        [InlineData(0, 0, "")]
        public void ReferRewardsAreLoadedOnceAndShowAtMostOneDialogInstallFirst(int inInstallReward, int inReferReward, string inDialog)
        {
            // The install reward takes precedence: 10 and 5 expect the welcome dialog, 0 and 5 the
            // congrats dialog, and 0 and 0 no dialog at all. Rewards must be loaded only once even
            // though CheckReferRewards runs again here.
            Game.Load("SCReferralLinkManager.mInstallReward = " + inInstallReward, "SCReferralLinkManager.mReferReward = " + inReferReward);
            Game.Interface.CheckReferRewards();

            // Contains, unlike Game.Count's exact suffix match, gathers every dialog line whatever
            // its argument, so a second dialog of the other type would fail the EndsWith check.
            List<string> lDialogs = Debug.mLines.FindAll(lLine => lLine.Contains("ShowReferFriendRewardDialog"));
            Assert.Equal(inDialog == "" ? 0 : 2, lDialogs.Count);
            Assert.All(lDialogs, lLine => Assert.EndsWith(inDialog, lLine));
            Assert.Equal(1, Game.Count("SCReferralLinkManager.LoadReferralRewards"));
        }

        [Fact]
        public void ReferRewardsAreNotLoadedWhileVisiting()
        {
            Game.Load("SCUserStateManager.mIsVisitingOthersRestaurent = true", "SCReferralLinkManager.mInstallReward = 10");
            // The scene tag is set back to self after loading as a visitor, so skipping the reward
            // load has to follow the visiting flag and not the scene tag.
            SCUserSceneManager.Instance().SetCurrentUserScene(SCUserSceneTag.eSCUserSceneSelf);
            Game.Interface.CheckReferRewards();

            Assert.Equal(0, Game.Count("SCReferralLinkManager.LoadReferralRewards"));
            Assert.Equal(0, Game.Count("UserInterfaceScene.ShowReferFriendRewardDialog eWelcome"));
        }

        [Fact]
        public void BottomBarBelowTheSocialLevelHidesSocialAndNewsAndStepsTheRestLeft()
        {
            // At level 3 the social and news buttons are hidden. Settings, redesign and mail-to-us
            // step from 400 down to 200 in steps of 100, and news and refer-friend both end at
            // 100.
            Game.Load("SCUserDetailsManager.mCurrentLevel = 3");
            Game.Interface.ShowBottomUIAnimation();

            UserInterfaceScene lInterface = Game.Interface;
            Assert.Equal(new[] { 400.0f, 300.0f, 200.0f, 100.0f, 100.0f }, new[] { lInterface.mSettingButton.transform.localPosition.x,
                lInterface.mRedesignBtn.transform.localPosition.x, lInterface.mMailToUsButton.transform.localPosition.x,
                lInterface.mNewsLetterButton.transform.localPosition.x, lInterface.mReferFriendButton.transform.localPosition.x });
            Assert.False(lInterface.mSocialButton.gameObject.activeSelf);
            Assert.False(lInterface.mNewsLetterButton.gameObject.activeSelf);
            Assert.True(lInterface.mSettingButton.gameObject.activeSelf);
        }

        [Fact]
        public void BottomBarAtTheSocialLevelShowsSocialAndNews()
        {
            // Level 6 brings back the social button in the leftmost slot, which pushes settings
            // from 400 to 300.
            Game.Load("SCUserDetailsManager.mCurrentLevel = 6");

            Assert.True(Game.Interface.mSocialButton.gameObject.activeSelf);
            Assert.True(Game.Interface.mNewsLetterButton.gameObject.activeSelf);
            Assert.Equal(300.0f, Game.Interface.mSettingButton.transform.localPosition.x);
        }

        [Fact]
        public void LevellingUpPastTheSocialLevelPutsTheBottomBarBack()
        {
            Game.Load("SCUserDetailsManager.mCurrentLevel = 5");
            // Loading at level 5 gives the reduced layout. After raising the level to 6 and
            // running the new-level update, all six buttons are expected 100 apart, from social at
            // 400 down to refer-friend at -100.
            SCUserDetailsManager.Instance.mCurrentLevel = 6;
            Game.Interface.UpdateUserInterfaceSceneOnEnteringNewLevel();

            UserInterfaceScene lInterface = Game.Interface;
            Assert.Equal(new[] { 400.0f, 300.0f, 200.0f, 100.0f, 0.0f, -100.0f }, new[] { lInterface.mSocialButton.transform.localPosition.x,
                lInterface.mSettingButton.transform.localPosition.x, lInterface.mRedesignBtn.transform.localPosition.x,
                lInterface.mMailToUsButton.transform.localPosition.x, lInterface.mNewsLetterButton.transform.localPosition.x,
                lInterface.mReferFriendButton.transform.localPosition.x });
        }

        [Fact]
        public void EnteringANewLevelRunsItsChecksAndTheTutorialsASecondLater()
        {
            Game.Load();
            // Time.time is read after loading, so the subtraction below measures only the delay
            // scheduled by the new-level update, expected between 1.0 and 1.1 s.
            float lNow = Time.time;
            Game.Interface.UpdateUserInterfaceSceneOnEnteringNewLevel();
            Player.RunFrames();

            Assert.Equal(1, Game.Count("UserInterfaceScene.CheckCanRateApp"));
            Assert.InRange(Game.TimeOf("UserInterfaceScene.CheckAndShowExistingPayerVIPTutorial") - lNow, 1.0f, 1.1f);
            Assert.Equal(2, Game.Count("UserInterfaceScene.CheckAndShowHelpRequestTutorial"));
        }

        [Fact]
        public void CaterTruckButtonIsHiddenAndTopMenuFontsUpdated()
        {
            Game.Load();
            // The button is switched on first, so the assert proves that
            // MakeCaterTruckBtnInvisible turned it off, not that it was never shown.
            Game.Interface.mCaterTruckButton.gameObject.SetActive(true);
            Game.Interface.MakeCaterTruckBtnInvisible();
            Game.Interface.UpdateTopMenuFonts();

            Assert.False(Game.Interface.mCaterTruckButton.gameObject.activeSelf);
            Assert.Equal(2, Game.Count("SCTopMenu.UpdateFonts"));
        }
    }
}
