/*
 * Runs the setup the restaurant UI needs once game data has loaded. It comes in two forms: a
 * coroutine that spreads the steps over later frames with tiny waits between batches, and a
 * synchronous method that runs nearly the same steps in one frame. Both branch on whether the
 * current user scene is the player's own restaurant. In the player's own scene they check
 * tutorials, VIP, offers, referrals, the goodies top-up, saving and sync, and schedule delayed
 * checks through CTimeManager; when visiting, only the bot help tutorial runs. Fields such as
 * mHasSetVIPCrown, mFBorGPGSLoginReminderShown and mIsForceQuitAndLaunch make some steps run once
 * per instance. The remaining methods handle referral rewards, the user-state-loaded and level-up
 * refreshes, and the level-based layout of the bottom buttons.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography;
using Neuron;
using Starlite;
using SimpleFramework.Service;
using UnityEngine.UI;


namespace StarChef
{
    public partial class UserInterfaceScene : MonoBehaviour
    {
        /// <summary>
        /// Coroutine form of GameLoadingCompleted, so it only advances when run through
        /// StartCoroutine. Each yield ends a batch, so the work is split across several frames and
        /// no single frame carries all of it. It differs from the synchronous form in two ways: it
        /// skips the PIL booster timer text, and it calls CheckForAnyIntroDialogs after the scene
        /// branch, so intro dialogs are checked when visiting too.
        /// </summary>
        public IEnumerator GameLoadingCompleted_parallel()
        {
            // This wait is far shorter than a frame, so each WaitForSeconds only hands control
            // back until a later frame.
            float durInSec = 0.0001f;
            // The player's own restaurant gets the full setup. Any other scene falls through to
            // the else branch, which only checks the bot help tutorial.
            if (SCUserSceneManager.Instance().GetCurrentUserScene() == SCUserSceneTag.eSCUserSceneSelf)
            {
                SCTutorialManager.Instance().CheckAndUpdateCompletedTutorialList();
                MakeCaterTruckBtnInvisible();
                UpdateTopMenuFonts();
                ShowBottomUIAnimation();
                // Both VIP buttons are switched off at the start of the load, before the VIP
                // checks further down run.
                mVIPStatusButton.gameObject.SetActive(false);
                mVIPIntroDlgBtn.gameObject.SetActive(false);
                yield return new WaitForSeconds(durInSec);

                // mHasSetVIPCrown latches the crown decision. It is read from SCVIPManager on the
                // first load only, and later loads keep that value. The bezier animation flag, by
                // contrast, is cleared on every call.
                if (!mHasSetVIPCrown)
                {
                    mShouldShowVIPCrown = SCVIPManager.Instance.IsVIPTimeActive();
                    mHasSetVIPCrown = true;
                }
                mShouldShowVIPCrownBeizerAnimation = false;

                // GetInt with default 0 means a missing "shd_lvl_up" key skips the check. Only a
                // stored value of 1 triggers it.
                if (PlayerPrefs.GetInt("shd_lvl_up", 0) == 1)
                {
                    SCUserDetailsManager.Instance.CheckForLevelUp();
                }
                yield return new WaitForSeconds(durInSec);

                // Both conditions must hold: the "shd_vip_tut" pref must be 1 and step 9703 must
                // not be completed yet. This keeps a finished step from showing again.
                if (PlayerPrefs.GetInt("shd_vip_tut", 0) == 1 && SCTutorialManager.Instance().IsTutorialStepCompleted(9703u) == false)
                {
                    SCTutorialManager.Instance().ShowTutorialStep(9703u);
                }
                SCFacebookFriend.Instance.FetchUserAndAppFriendInfos();
                yield return new WaitForSeconds(durInSec);

                CheckAndShowThemeIntroDialog();
                yield return new WaitForSeconds(durInSec);

                CheckAndUpdateGiftFromFriends();
                CheckAndShowInAppCollectDialog();
                yield return new WaitForSeconds(durInSec);

                // Offers start only once the player reaches the configured level. Exactly one of
                // the two offer sets is initialized, chosen by the special-occasion switch. The
                // bottom bar is refreshed only inside this gate.
                if (SCUserDetailsManager.Instance.GetCurrentLevelNumber() >= SCGameVariablesConfigManager.Instance().GetLevelToShowOfferSale())
                {
                    if (!SCGameVariablesConfigManager.Instance().IsEnabledSpaclOccOffSale())
                    {
                        SCSalesManager.Instance.InitializeAllOffers();
                    }
                    else
                    {
                        SCSalesManager.Instance.InitializeSplOccationOffers();
                    }
                    UpdateBottomBarControl();
                }

                yield return new WaitForSeconds(durInSec);
                // These checks are queued through CTimeManager with this scene as target and run
                // about 5 seconds later, not in the current batch.
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowOfferPack), this, 5.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowBoosterPack), this, 5.0f);
                CheckAndShowVIPPanel();
                CheckAnyOfferExist();
                yield return new WaitForSeconds(durInSec);

                CheckAndShowCollectGiftDialog();
                UpdateSocialNotifIcon(true);
                SCOfferManager.Instance.CheckAndGeneratePersonalOfferPack();
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowFriendVisitSource), this, 1.0f);
                yield return new WaitForSeconds(durInSec);
                CheckAndShowObjectPlacementDefect();
                CheckAndShowHelpControl(false);
                yield return new WaitForSeconds(durInSec);

                SCReferralLinkManager.Instance().LoadReferConfigs();
                SCReferralLinkManager.Instance().SendGameReferralEvents();
                CheckReferRewards();
                CheckAndShowReferFriendButton();
                yield return new WaitForSeconds(durInSec);

                CheckAndShowFBShareButton(false);
                // The flag is set when the reminder is scheduled, not when it is shown. So the
                // 20-second reminder is queued at most once per instance, even across repeated
                // loads.
                if (!mFBorGPGSLoginReminderShown)
                {
                    CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowGPGSorFacebookReminderDialog), this, 20.0f);
                    mFBorGPGSLoginReminderShown = true;
                }
                yield return new WaitForSeconds(durInSec);

                CheckAndUpdateStarUpGoals();
                UpdateTopMenuDecorValues();
                SCUserDetailsManager.Instance.CheckifCanShowFBLoginBonus();
                CheckAndShowRegisterPushNotification();
                yield return new WaitForSeconds(durInSec);

                CheckAndFetchAllInappProducts();
                CheckAndShowCommunityTruckEvent();
                yield return new WaitForSeconds(durInSec);

                SCVideoAdManager.Instance.CheckAndShowVideoAdTVInTerrain();
                if (SCGameVariablesConfigManager.Instance().ShouldShowFreshDeskSupportPage())
                {
                    // GetInt without a default returns 0 for a missing key, so no badge is drawn
                    // unless a positive count was stored.
                    int unreadMsgCount = PlayerPrefs.GetInt("unread_msg_cnt");

                    if (unreadMsgCount > 0)
                        ShowTalkTousUnreadCountOverIcon(unreadMsgCount);
                }

                CheckAndShowGoodyLimitIncreaseForCaterUnlock();
                CheckAndShowGoodyLimitIncreaseForFBFriendAdd();
                yield return new WaitForSeconds(durInSec);

                // mAskUserToEnterRestaurantName is set elsewhere. When it is true, the rename
                // dialog opens as part of the load.
                if (mAskUserToEnterRestaurantName == true)
                {
                    ShowChangeRestaurantNameDialog(false);
                }
                // The store and food tutorials need both a server-backed session and a reachable
                // server. In local save mode, or when offline, they are skipped.
                if (SCGameTimeManager.Instance().IsInLocalSave() == false && SCNetworkInterface.Instance().IsServerReachable())
                {
                    CheckAndShowChefStoreTutorial();
                    CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowFoodTutorial), this, 1.0f);
                }
                // Gives a one-time top-up of goodies to the level-up limit. For example, a limit
                // of 20 with 14 generated gives extra 6: 6 are added and a 6-goodie animation
                // plays. If generated is at or above the limit, extra is 0 or less and nothing is
                // added. The tapped flag is still set in every case, so this block runs only once.
                if (SCUserDetailsManager.Instance.GetHasTappedLevelUpDialog() == false)
                {
                    int currFilledCount = SCUserDetailsManager.Instance.GetGeneratedGoodiesCount();
                    int levelUpGoodies = SCUserDetailsManager.Instance.GetMaxLimitOfGoodies(true);

                    int extraGoodies = (levelUpGoodies - currFilledCount);

                    if (extraGoodies > 0)
                    {
                        SCUserDetailsManager.Instance.AddToGoodiesCount(extraGoodies);
                        // The animation targets the scene returned by the UI manager, not this
                        // instance, and is skipped if that lookup returns null.
                        UserInterfaceScene userInterfaceScene = SCUserInterfaceManager.Instance().GetUserInterfaceScene();
                        if (userInterfaceScene != null)
                            userInterfaceScene.ShowGoodiesCollectionAnimation(extraGoodies);
                    }

                    SCUserDetailsManager.Instance.SetHasTappedLevelUpDialog(true);
                }
                yield return new WaitForSeconds(durInSec);
                // The save comes after the goodies, level-up and offer changes above, so the
                // immediate save includes them.
                SCUserStateManager.Instance.DoImmediateSave();

                yield return new WaitForSeconds(durInSec);
                // After a force quit and relaunch, Game Center login is attempted once. The flag
                // is then cleared so later loads skip it.
                if (mIsForceQuitAndLaunch) {
                    SCGameCenterManager.Instance.LogInToGameCenter();
                    mIsForceQuitAndLaunch = false;
                }
                SCGameSyncManager.Instance.CheckForGameSyncs();

                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowChefHatTutorial), this, 1.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowFortuneHutTutorial), this, 1.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowHelpRequestTutorial), this, 1.0f);
                yield return new WaitForSeconds(durInSec);

                // Player state is saved only when the pending analytics events report true on
                // sending.
                if (SCEventManager.Instance.SendAllPendingLocalyticsEvents() == true)
                {
                    SCUserStateManager.Instance.SaveUserStateForPlayer(true);
                }
   
                CheckAndShowChefHatsPanel();
                // HasKey makes this write-once. "ini_tut_comp" is stored the first time the level
                // is strictly above the social unlock level and is never written again.
                if (!PlayerPrefs.HasKey("ini_tut_comp") && SCUserDetailsManager.Instance.GetCurrentLevelNumber() > SCDefaults.SC_LEVEL_TO_UNLOCK_SOCIAL)
                {
                    PlayerPrefs.SetInt("ini_tut_comp", 1);
                }

                CheckForNewItemOnVersionUpgrade();
                CheckAndShowDailyChallengeEventGoal();
                yield return new WaitForSeconds(durInSec);

                ShowGMESupportCreditDialog();
                yield return new WaitForSeconds(durInSec);

                // The calendar popup check is deferred 1 second through LeanTween and only runs
                // past the minimum level. The tick below is updated immediately, whatever the
                // level.
                if (SCUserDetailsManager.Instance.GetCurrentLevelNumber() >= SCGameVariablesConfigManager.Instance().GetMinimumLevelToShowDailyCalendarEvent())
                {
                    LeanTween.delayedCall(1.0f, () =>
                    {
                        CheckForDailyCalendarEvent();
                    });
                }
                if (SCDailyCalendarEventManager.Instance.CheckGoalCompletedForCurrDay())
                    AddTickAfterDayGoalCompletion();
                else RemoveTickOnDayGoalStart();
                yield return new WaitForSeconds(durInSec);

                // These two are scheduled with the manager singletons as targets, not this scene.
                // Catering runs after 5 seconds, loading tips after 2.
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(SCCateringOrderManager.Instance.CheckForCateringEventCompletionAndShowReadyToDeliverIndicatorOnTruck), SCCateringOrderManager.Instance, 5.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(SCLoadingTipManager.Instance().GenerateAndSaveLoadingTips), SCLoadingTipManager.Instance(), 2.0f);
                // Runs once per app update: the flag is cleared right after the achievement check
                // and the segmentation events.
                if (SCUserDetailsManager.Instance.ShouldUpdatePlayerDataOnAppUpdate() == true)
                {
                    SCAcademyManager.Instance().CheckForAcademyAchievementsOnLoading();
                    SCInappPurchaseManager.Instance.SendPlayerSegregationApsalarEvents();
                    SCUserDetailsManager.Instance.SetUpdatePlayerDataOnAppUpdate(false);
                }

                if (SCUserDetailsManager.Instance.GetShouldResetFortuneHutDistribution() == true)
                {
                    SCAcademyManager.Instance().UpdateCharacterSpecificInfo (6031);
                }
                yield return new WaitForSeconds(durInSec);
            }
            else
            {
                // A visiting scene only checks the bot help tutorial and then runs the shared
                // steps below.
                CheckAndShowBotHelpRequestTutorial();
            }

            // Runs in both scenes: banner ads are hidden and the offer wall is checked every time
            // loading finishes.
            SCAdManager.Instance.HideAllBannerAds();
            CheckAndShowOfferWall();

            CheckForAnyIntroDialogs();
            CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowRemyCrossPromoBtnControl), this, 5.0f);
            CheckAndShowPILStatusBtnControl(true);
            // Waits one more frame before the coroutine ends.
            yield return null;
        }
        /// <summary>
        /// Synchronous form: the same sequence, all in the calling frame. Unlike the coroutine, it
        /// also applies the PIL text style to the booster timer, and it checks intro dialogs only
        /// in the player's own scene.
        /// </summary>
        public void GameLoadingCompleted()
        {
            
            if (SCUserSceneManager.Instance().GetCurrentUserScene() == SCUserSceneTag.eSCUserSceneSelf)
            {
                SCTutorialManager.Instance().CheckAndUpdateCompletedTutorialList();
                MakeCaterTruckBtnInvisible();
                UpdateTopMenuFonts();
                ShowBottomUIAnimation();
                mVIPStatusButton.gameObject.SetActive(false);
                mVIPIntroDlgBtn.gameObject.SetActive(false);
                //To manage Platnium Booster pack timer Icon
                PlayInLuxuryBenifits benifits = SCUserDetailsManager.Instance.GetMysteryBoosterPackInfo();
				// The booster timer text gets the PIL material only when the benefit is both
				// attached to the booster and active.
				if(benifits.IsPILBenefitAddedToBooster() && benifits.IsActive())
				{
					SCPlayInLuxuryManager.Instance().ApplyPILBenefitTextMaterialTo(mBoosterPackPanelRef.mBoosterPackPanelTimeText,PlayInLuxuryBenifitType.eEnhancedDailyBonus,SCDefaults.SC_UI_RECIPE_NAME_FONT_MATERIAL);
				}
                if (!mHasSetVIPCrown)
                {
                    mShouldShowVIPCrown = SCVIPManager.Instance.IsVIPTimeActive();
                    mHasSetVIPCrown = true;
                }
                mShouldShowVIPCrownBeizerAnimation = false;

                if (PlayerPrefs.GetInt("shd_lvl_up", 0) == 1)
                {
                    SCUserDetailsManager.Instance.CheckForLevelUp();
                }

                if (PlayerPrefs.GetInt("shd_vip_tut", 0) == 1 && SCTutorialManager.Instance().IsTutorialStepCompleted(9703u) == false)
                {
                    SCTutorialManager.Instance().ShowTutorialStep(9703u);
                }
                SCFacebookFriend.Instance.FetchUserAndAppFriendInfos();
                CheckAndShowThemeIntroDialog();
                CheckAndUpdateGiftFromFriends();
                CheckAndShowInAppCollectDialog();
                if (SCUserDetailsManager.Instance.GetCurrentLevelNumber() >= SCGameVariablesConfigManager.Instance().GetLevelToShowOfferSale())
                {
                    if (!SCGameVariablesConfigManager.Instance().IsEnabledSpaclOccOffSale())
                    {
                        SCSalesManager.Instance.InitializeAllOffers();
                    }
                    else
                    {
                        SCSalesManager.Instance.InitializeSplOccationOffers();
                    }
                    UpdateBottomBarControl();
                }
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowOfferPack), this, 5.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowBoosterPack), this, 5.0f);
                CheckAndShowVIPPanel();
                CheckAnyOfferExist();
                CheckAndShowCollectGiftDialog();
                UpdateSocialNotifIcon(true);
                SCOfferManager.Instance.CheckAndGeneratePersonalOfferPack();
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowFriendVisitSource), this, 1.0f);
                CheckAndShowObjectPlacementDefect();
                CheckAndShowHelpControl(false);
                SCReferralLinkManager.Instance().LoadReferConfigs();
                SCReferralLinkManager.Instance().SendGameReferralEvents();
                CheckReferRewards();
                CheckAndShowReferFriendButton();
                CheckAndShowFBShareButton(false);
                if (!mFBorGPGSLoginReminderShown)
                {
                    CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowGPGSorFacebookReminderDialog), this, 20.0f);
                    mFBorGPGSLoginReminderShown = true;
                }
                CheckAndUpdateStarUpGoals();
                UpdateTopMenuDecorValues();
                SCUserDetailsManager.Instance.CheckifCanShowFBLoginBonus();
                CheckAndShowRegisterPushNotification();
                CheckAndFetchAllInappProducts();
                CheckAndShowCommunityTruckEvent();
                SCVideoAdManager.Instance.CheckAndShowVideoAdTVInTerrain();
                if (SCGameVariablesConfigManager.Instance().ShouldShowFreshDeskSupportPage())
                {
                    int unreadMsgCount = PlayerPrefs.GetInt("unread_msg_cnt");

                    if (unreadMsgCount > 0)
                        ShowTalkTousUnreadCountOverIcon(unreadMsgCount);
                }

                CheckAndShowGoodyLimitIncreaseForCaterUnlock();
                CheckAndShowGoodyLimitIncreaseForFBFriendAdd();

                if (mAskUserToEnterRestaurantName == true)
                {
                    ShowChangeRestaurantNameDialog(false);
                }
                // The store and food tutorials are skipped in local save mode or when the server
                // cannot be reached, as in the coroutine.
                if (SCGameTimeManager.Instance().IsInLocalSave() == false && SCNetworkInterface.Instance().IsServerReachable())
                {
                    CheckAndShowChefStoreTutorial();
                    CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowFoodTutorial), this, 1.0f);
                }
                // Same one-time top-up as in the coroutine. Extra = limit minus generated goodies,
                // added only when positive, and the tapped flag is set either way.
                if (SCUserDetailsManager.Instance.GetHasTappedLevelUpDialog() == false)
                {
                    int currFilledCount = SCUserDetailsManager.Instance.GetGeneratedGoodiesCount();
                    int levelUpGoodies = SCUserDetailsManager.Instance.GetMaxLimitOfGoodies(true);

                    int extraGoodies = (levelUpGoodies - currFilledCount);

                    if (extraGoodies > 0)
                    {
                        SCUserDetailsManager.Instance.AddToGoodiesCount(extraGoodies);
                        UserInterfaceScene userInterfaceScene = SCUserInterfaceManager.Instance().GetUserInterfaceScene();
                        if (userInterfaceScene != null)
                            userInterfaceScene.ShowGoodiesCollectionAnimation(extraGoodies);
                    }

                    SCUserDetailsManager.Instance.SetHasTappedLevelUpDialog(true);
                }
                SCUserStateManager.Instance.DoImmediateSave();

                if (mIsForceQuitAndLaunch) {
                    SCGameCenterManager.Instance.LogInToGameCenter();
                    mIsForceQuitAndLaunch = false;
                }
                SCGameSyncManager.Instance.CheckForGameSyncs();

                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowChefHatTutorial), this, 1.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowFortuneHutTutorial), this, 1.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowHelpRequestTutorial), this, 1.0f);

                if (SCEventManager.Instance.SendAllPendingLocalyticsEvents() == true)
                {
                    SCUserStateManager.Instance.SaveUserStateForPlayer(true);
                }

                CheckAndShowChefHatsPanel();
                if (!PlayerPrefs.HasKey("ini_tut_comp") && SCUserDetailsManager.Instance.GetCurrentLevelNumber() > SCDefaults.SC_LEVEL_TO_UNLOCK_SOCIAL)
                {
                    PlayerPrefs.SetInt("ini_tut_comp", 1);
                }

                CheckForNewItemOnVersionUpgrade();
                CheckAndShowDailyChallengeEventGoal();

                ShowGMESupportCreditDialog();
              
                // Here intro dialogs are checked inside the own-scene branch, so a visiting scene
                // never reaches this call.
                CheckForAnyIntroDialogs();
                if (SCUserDetailsManager.Instance.GetCurrentLevelNumber() >= SCGameVariablesConfigManager.Instance().GetMinimumLevelToShowDailyCalendarEvent())
                {
                    LeanTween.delayedCall(1.0f, () =>
                    {
                        CheckForDailyCalendarEvent();
                    });
                }
                if (SCDailyCalendarEventManager.Instance.CheckGoalCompletedForCurrDay())
                    AddTickAfterDayGoalCompletion();
                else RemoveTickOnDayGoalStart();

                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(SCCateringOrderManager.Instance.CheckForCateringEventCompletionAndShowReadyToDeliverIndicatorOnTruck), SCCateringOrderManager.Instance, 5.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(SCLoadingTipManager.Instance().GenerateAndSaveLoadingTips), SCLoadingTipManager.Instance(), 2.0f);
                if (SCUserDetailsManager.Instance.ShouldUpdatePlayerDataOnAppUpdate() == true)
                {
                    SCAcademyManager.Instance().CheckForAcademyAchievementsOnLoading();
                    SCInappPurchaseManager.Instance.SendPlayerSegregationApsalarEvents();
                    SCUserDetailsManager.Instance.SetUpdatePlayerDataOnAppUpdate(false);
                }
                if (SCUserDetailsManager.Instance.GetShouldResetFortuneHutDistribution() == true)
                {
                   
                    SCAcademyManager.Instance().UpdateCharacterSpecificInfo (6031);
                }
            }
            else
            {
                CheckAndShowBotHelpRequestTutorial();
            }
            SCAdManager.Instance.HideAllBannerAds();
            CheckAndShowOfferWall();

            CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowRemyCrossPromoBtnControl), this, 5.0f);
            CheckAndShowPILStatusBtnControl(true);
        }
        /// <summary>
        /// Referral rewards apply only in the player's own restaurant and not while visiting.
        /// Rewards are fetched from the referral manager once, with RewardLoadComplete as the
        /// callback. After mIsRewardFetched is set, the callback is called directly, so both paths
        /// end in the same place.
        /// </summary>
        public void CheckReferRewards()
        {
            if(SCUserSceneManager.Instance().GetCurrentUserScene() == SCUserSceneTag.eSCUserSceneSelf && SCUserStateManager.Instance.IsVisitingOthersRestaurent() == false)
            {
                if(SCReferralLinkManager.Instance().mIsRewardFetched == false)
                    SCReferralLinkManager.Instance().LoadReferralRewards(RewardLoadComplete);
                else
                    RewardLoadComplete();
            }
        }

        /// <summary>
        /// Shows at most one referral dialog, and the install reward comes first. For example, an
        /// install reward of 50 with a refer reward of 100 shows only the welcome dialog; 0 and 100
        /// shows congrats; 0 and 0 shows nothing. The scene comes from the UI manager and is used
        /// without a null check.
        /// </summary>
        public void RewardLoadComplete()
        {
            UserInterfaceScene userInterfaceScene = SCUserInterfaceManager.Instance().GetUserInterfaceScene();

            if (SCReferralLinkManager.Instance().GetInstallReward() > 0)
            {
                userInterfaceScene.ShowReferFriendRewardDialog(ReferRewardType.eWelcome);
            }
            else if (SCReferralLinkManager.Instance().GetReferReward() > 0)
            {
                userInterfaceScene.ShowReferFriendRewardDialog(ReferRewardType.eCongrats);
            }
        }
        public void MakeCaterTruckBtnInvisible()
        {
            // The cater truck button is hidden only if it is currently visible, so calling this
            // again leaves it hidden.
            if (mCaterTruckButton.gameObject.IsVisible() == true)
            {
                mCaterTruckButton.gameObject.SetIsVisible(false);
            }
        }
        /// <summary>
        /// The chef hats panel is reset whenever it exists. The four analytics dimensions are
        /// initialized only for the player's own scene.
        /// </summary>
        public void GameUserStateLoadingCompleted()
        {
            if (mChefHatsPanel != null)
            {
                mChefHatsPanel.ApplyTextConfig();
                mChefHatsPanel.SetDefaultChefHats();
            }
            if (SCUserSceneManager.Instance().GetCurrentUserScene() == SCUserSceneTag.eSCUserSceneSelf)
            {
                SCEventManager.Instance.CheckAndSetInitialPayerStatusCustomDimension();
                SCEventManager.Instance.CheckAndSetInitialDailyChallengeCustomDimension();
                SCEventManager.Instance.CheckAndSetInitialDailyCalendarCustomDimension();
                SCEventManager.Instance.CheckAndSetInitialDailyCalendarEventCompletedCustomDimension();
            }
        }
        /// <summary>
        /// Level-up refresh. Unlike the load path, it shows the offer pack and generates loading
        /// tips at once instead of delaying them. It also schedules the existing-payer VIP tutorial
        /// alongside the other three 1-second tutorial checks.
        /// </summary>
        public void UpdateUserInterfaceSceneOnEnteringNewLevel()
        {
            CheckAndShowOfferPack();
            CheckCanRateApp();
            CheckAndShowPlayWithFriendDialog();
            UpdateTopMenu();
            CheckAndShowRegisterPushNotification();
            CheckAndShowHelpControl(true);
            CheckAndShowFBShareButton(true);
            ShowBottomUIAnimation();
            CheckAndShowOfferWall();
            CheckAndShowGoodyLimitIncreaseForFBFriendAdd();
            CheckAndShowChefHatsPanel();
            CheckAndShowRemyCrossPromoBtnControl();
            CheckAndShowPILStatusBtnControl(true);
            CheckForAnyIntroDialogs();
            SCLoadingTipManager.Instance().GenerateAndSaveLoadingTips();
            CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowChefHatTutorial), this, 1.0f);
            CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowFortuneHutTutorial), this, 1.0f);
            CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowHelpRequestTutorial), this, 1.0f);
            CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowExistingPayerVIPTutorial), this, 1.0f);
         }
        
        public void UpdateTopMenuFonts()
        {
            SceneHandler.Instance().mTopMenu.UpdateFonts();
        }
        
        /// <summary>
        /// Lays out the bottom buttons by level. Below the social unlock level, the social and news
        /// buttons are hidden, and the settings button moves into the social button's slot.
        /// Redesign, mail and news then step leftwards from it by the original settings-to-redesign
        /// gap. Refer friend is placed one gap left of mail, the same slot as the hidden news
        /// button. For example, with settings at 300, redesign at 200 and social at 400, the gap is
        /// 100, so settings goes to 400, redesign to 300, mail to 200, and news and refer friend
        /// both to 100. At or above the unlock level, the moved buttons go back to their initial
        /// positions.
        /// </summary>
        public void ShowBottomUIAnimation()
        {
            GameObject settingBtnObj = mSettingButton.gameObject;
            GameObject socialBtnObj = mSocialButton.gameObject;
            GameObject mailToUsBtnObj = mMailToUsButton.gameObject;
            GameObject redesignBtnObj = mRedesignBtn.gameObject;
            GameObject newsBtnObj = mNewsLetterButton.gameObject;
            GameObject referFriendBtnObj = mReferFriendButton.gameObject;
           
            uint currentLevel = SCUserDetailsManager.Instance.GetCurrentLevelNumber();
            if (currentLevel < SCDefaults.SC_LEVEL_TO_UNLOCK_SOCIAL)
            {               
                socialBtnObj.SetIsVisible(false);
                newsBtnObj.SetIsVisible(false);

                // The gap comes from the initial positions, not the current ones, and Abs makes it
                // independent of which side redesign sits on. Repeated calls therefore lay the
                // buttons out the same way.
                float dist = Mathf.Abs(mSettingButtonInitPos.x - mRedesignBtnInitPos.x);
                // Each following line reads the position the line before has just written, so
                // these assignments must stay in this order. Y and z are kept, and only x changes.
                settingBtnObj.transform.localPosition = new Vector3(mSocialButtonInitPos.x,settingBtnObj.transform.localPosition.y,settingBtnObj.transform.localPosition.z);
                redesignBtnObj.transform.localPosition = new Vector3(settingBtnObj.transform.localPosition.x - dist, redesignBtnObj.transform.localPosition.y, redesignBtnObj.transform.localPosition.z);
                mailToUsBtnObj.transform.localPosition = new Vector3(redesignBtnObj.transform.localPosition.x - dist, mailToUsBtnObj.transform.localPosition.y, mailToUsBtnObj.transform.localPosition.z);
                newsBtnObj.transform.localPosition = new Vector3(mailToUsBtnObj.transform.localPosition.x - dist, newsBtnObj.transform.localPosition.y, newsBtnObj.transform.localPosition.z);
                // Refer friend is placed from mail's x, like news, so it takes the news slot while
                // news is hidden.
                referFriendBtnObj.transform.localPosition = new Vector3(mailToUsBtnObj.transform.localPosition.x - dist, referFriendBtnObj.transform.localPosition.y, referFriendBtnObj.transform.localPosition.z);

                // The social request icon is hidden along with the social button. The else branch
                // does not turn it back on.
                mSocialRequestIcon.SetIsVisible(false);
            }
            else
            {
                // At or above the unlock level, social and news reappear and every moved button
                // returns to its stored initial position.
                socialBtnObj.SetIsVisible(true);
                newsBtnObj.SetIsVisible(true);
                settingBtnObj.transform.localPosition = mSettingButtonInitPos;
                redesignBtnObj.transform.localPosition = mRedesignBtnInitPos;
                mailToUsBtnObj.transform.localPosition = mMailToUsBtnInitPos;
                newsBtnObj.transform.localPosition = mNewsBtnInitPos;
                referFriendBtnObj.transform.localPosition = mReferFriendBtnInitPos;
            }
            // These three are made visible in both branches. Refer friend visibility is not
            // changed here.
            redesignBtnObj.SetIsVisible(true);
            settingBtnObj.SetIsVisible(true);
            mailToUsBtnObj.SetIsVisible(true);
        }
    }
}
