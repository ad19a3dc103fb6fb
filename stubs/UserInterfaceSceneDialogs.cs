// Stand-in for the engine-drawn half of UserInterfaceScene: its dialogs, buttons and tutorials,
// each logging its call. ShowAndroidGiftDialog answers whether there was a gift to show.
using UnityEngine;

namespace StarChef
{
    public partial class UserInterfaceScene
    {
        public bool mHasAndroidGift;

        public void CheckAndShowThemeIntroDialog()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowThemeIntroDialog");
        }

        public void CheckAndUpdateGiftFromFriends()
        {
            Debug.Log("UserInterfaceScene.CheckAndUpdateGiftFromFriends");
        }

        public void CheckAndShowInAppCollectDialog()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowInAppCollectDialog");
        }

        public void UpdateBottomBarControl()
        {
            Debug.Log("UserInterfaceScene.UpdateBottomBarControl");
        }

        public void CheckAndShowOfferPack()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowOfferPack");
        }

        public void CheckAndShowBoosterPack()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowBoosterPack");
        }

        public void CheckAndShowVIPPanel()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowVIPPanel");
        }

        public void CheckAnyOfferExist()
        {
            Debug.Log("UserInterfaceScene.CheckAnyOfferExist");
        }

        public void CheckAndShowCollectGiftDialog()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowCollectGiftDialog");
        }

        public void CheckAndShowFriendVisitSource()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowFriendVisitSource");
        }

        public void CheckAndShowObjectPlacementDefect()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowObjectPlacementDefect");
        }

        public void CheckAndShowReferFriendButton()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowReferFriendButton");
        }

        public void CheckAndShowGPGSorFacebookReminderDialog()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowGPGSorFacebookReminderDialog");
        }

        public void CheckAndUpdateStarUpGoals()
        {
            Debug.Log("UserInterfaceScene.CheckAndUpdateStarUpGoals");
        }

        public void UpdateTopMenuDecorValues()
        {
            Debug.Log("UserInterfaceScene.UpdateTopMenuDecorValues");
        }

        public void CheckAndShowRegisterPushNotification()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowRegisterPushNotification");
        }

        public void CheckAndFetchAllInappProducts()
        {
            Debug.Log("UserInterfaceScene.CheckAndFetchAllInappProducts");
        }

        public void CheckAndShowCommunityTruckEvent()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowCommunityTruckEvent");
        }

        public void CheckAndShowGoodyLimitIncreaseForCaterUnlock()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowGoodyLimitIncreaseForCaterUnlock");
        }

        public void CheckAndShowGoodyLimitIncreaseForFBFriendAdd()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowGoodyLimitIncreaseForFBFriendAdd");
        }

        public void CheckAndShowChefStoreTutorial()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowChefStoreTutorial");
        }

        public void CheckAndShowFoodTutorial()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowFoodTutorial");
        }

        public void CheckAndShowChefHatTutorial()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowChefHatTutorial");
        }

        public void CheckAndShowFortuneHutTutorial()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowFortuneHutTutorial");
        }

        public void CheckAndShowHelpRequestTutorial()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowHelpRequestTutorial");
        }

        public void CheckAndShowChefHatsPanel()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowChefHatsPanel");
        }

        public void CheckForNewItemOnVersionUpgrade()
        {
            Debug.Log("UserInterfaceScene.CheckForNewItemOnVersionUpgrade");
        }

        public void CheckAndShowDailyChallengeEventGoal()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowDailyChallengeEventGoal");
        }

        public void ShowGMESupportCreditDialog()
        {
            Debug.Log("UserInterfaceScene.ShowGMESupportCreditDialog");
        }

        public void CheckForDailyCalendarEvent()
        {
            Debug.Log("UserInterfaceScene.CheckForDailyCalendarEvent");
        }

        public void AddTickAfterDayGoalCompletion()
        {
            Debug.Log("UserInterfaceScene.AddTickAfterDayGoalCompletion");
        }

        public void RemoveTickOnDayGoalStart()
        {
            Debug.Log("UserInterfaceScene.RemoveTickOnDayGoalStart");
        }

        public void CheckAndShowBotHelpRequestTutorial()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowBotHelpRequestTutorial");
        }

        public void CheckAndShowOfferWall()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowOfferWall");
        }

        public void CheckForAnyIntroDialogs()
        {
            Debug.Log("UserInterfaceScene.CheckForAnyIntroDialogs");
        }

        public void CheckAndShowRemyCrossPromoBtnControl()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowRemyCrossPromoBtnControl");
        }

        public void CheckCanRateApp()
        {
            Debug.Log("UserInterfaceScene.CheckCanRateApp");
        }

        public void CheckAndShowPlayWithFriendDialog()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowPlayWithFriendDialog");
        }

        public void UpdateTopMenu()
        {
            Debug.Log("UserInterfaceScene.UpdateTopMenu");
        }

        public void CheckAndShowExistingPayerVIPTutorial()
        {
            Debug.Log("UserInterfaceScene.CheckAndShowExistingPayerVIPTutorial");
        }

        public void ShowGameReminderDialogUI()
        {
            Debug.Log("UserInterfaceScene.ShowGameReminderDialogUI");
        }

        public void ShowServerDownCreditDialog()
        {
            Debug.Log("UserInterfaceScene.ShowServerDownCreditDialog");
        }

        public void UpdateSocialNotifIcon(bool inShow)
        {
            Debug.Log("UserInterfaceScene.UpdateSocialNotifIcon " + inShow);
        }

        public void CheckAndShowHelpControl(bool inIsNewLevel)
        {
            Debug.Log("UserInterfaceScene.CheckAndShowHelpControl " + inIsNewLevel);
        }

        public void CheckAndShowFBShareButton(bool inIsNewLevel)
        {
            Debug.Log("UserInterfaceScene.CheckAndShowFBShareButton " + inIsNewLevel);
        }

        public void ShowTalkTousUnreadCountOverIcon(int inUnreadCount)
        {
            Debug.Log("UserInterfaceScene.ShowTalkTousUnreadCountOverIcon " + inUnreadCount);
        }

        public void ShowChangeRestaurantNameDialog(bool inCanCancel)
        {
            Debug.Log("UserInterfaceScene.ShowChangeRestaurantNameDialog " + inCanCancel);
        }

        public void ShowGoodiesCollectionAnimation(int inCount)
        {
            Debug.Log("UserInterfaceScene.ShowGoodiesCollectionAnimation " + inCount);
        }

        public void CheckAndShowPILStatusBtnControl(bool inShow)
        {
            Debug.Log("UserInterfaceScene.CheckAndShowPILStatusBtnControl " + inShow);
        }

        public void ShowReferFriendRewardDialog(ReferRewardType inRewardType)
        {
            Debug.Log("UserInterfaceScene.ShowReferFriendRewardDialog " + inRewardType);
        }

        public void ShowVIPMoneyBackDialog(uint inCollectibleId, int inAmount)
        {
            Debug.Log("UserInterfaceScene.ShowVIPMoneyBackDialog " + inCollectibleId + " " + inAmount);
        }

        public void ShowCollectibleCollectedDialog(uint inCollectibleId, int inAmount, bool inIsDailyLoginBonus)
        {
            Debug.Log("UserInterfaceScene.ShowCollectibleCollectedDialog " + inCollectibleId + " " + inAmount + " " + inIsDailyLoginBonus);
        }

        public bool ShowAndroidGiftDialog()
        {
            Debug.Log("UserInterfaceScene.ShowAndroidGiftDialog");
            return mHasAndroidGift;
        }
    }
}
