// Stand-ins for the game's systems that are not in this source (managers, analytics, server, store).
// An action logs its call with its values; a question answers from a public field, which the saved
// game or a test sets.
using System.Collections.Generic;
using Neuron;
using UnityEngine;
using UnityEngine.UI;

namespace StarChef
{
    public class SCAcademyManager
    {
        private static SCAcademyManager _instance;

        public static SCAcademyManager Instance()
        {
            if (_instance == null)
            {
                _instance = new SCAcademyManager();
            }
            return _instance;
        }

        public void RemoveAllTrainingCharacters()
        {
            Debug.Log("SCAcademyManager.RemoveAllTrainingCharacters");
        }

        public void CheckForAcademyAchievementsOnLoading()
        {
            Debug.Log("SCAcademyManager.CheckForAcademyAchievementsOnLoading");
        }

        public void UpdateCharacterSpecificInfo(int inCharacterId)
        {
            Debug.Log("SCAcademyManager.UpdateCharacterSpecificInfo " + inCharacterId);
        }
    }

    public class SCAdManager
    {
        private static SCAdManager _instance;

        public static SCAdManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCAdManager();
                }
                return _instance;
            }
        }

        public void HideAllBannerAds()
        {
            Debug.Log("SCAdManager.HideAllBannerAds");
        }
    }

    public class SCAudioManager
    {
        public static void SC_PLAY_MUSIC(string inTrack)
        {
            Debug.Log("SCAudioManager.SC_PLAY_MUSIC " + inTrack);
        }
    }

    public class SCBackYardManager
    {
        private static SCBackYardManager _instance;

        public static SCBackYardManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCBackYardManager();
                }
                return _instance;
            }
        }

        public void PlaceAnyMissingCrops()
        {
            Debug.Log("SCBackYardManager.PlaceAnyMissingCrops");
        }
    }

    public class SCCateringOrderManager
    {
        private static SCCateringOrderManager _instance;

        public static SCCateringOrderManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCCateringOrderManager();
                }
                return _instance;
            }
        }

        public void CheckForCateringEventCompletionAndShowReadyToDeliverIndicatorOnTruck()
        {
            Debug.Log("SCCateringOrderManager.CheckForCateringEventCompletionAndShowReadyToDeliverIndicatorOnTruck");
        }
    }

    public class SCChefStoreManager
    {
        private static SCChefStoreManager _instance;
        public bool mIsDataUpdated;
        public bool mAnyNewSoldItems;

        public static SCChefStoreManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCChefStoreManager();
                }
                return _instance;
            }
        }

        public void FetchAllItemsKeptForSale(CSelectorWithParam inDone)
        {
            Debug.Log("SCChefStoreManager.FetchAllItemsKeptForSale");
            inDone(null);
        }

        public bool IsDataUpdated()
        {
            return mIsDataUpdated;
        }

        public bool AnyNewSoldItems()
        {
            return mAnyNewSoldItems;
        }
    }

    public class SCCollectiblesConfigManager
    {
        private static SCCollectiblesConfigManager _instance;
        public uint mCollectibleToBeCollectedId;
        public int mCollectibleToBeCollectedAmount;
        public bool mIsCollectibleDailyLoginReward;
        public Dictionary<SCCollectibleTasks, uint> mCollectibleAmounts = new Dictionary<SCCollectibleTasks, uint>();
        public List<SCCollectibleTasks> mFreeGiftTasks = new List<SCCollectibleTasks>();

        public static SCCollectiblesConfigManager Instance()
        {
            if (_instance == null)
            {
                _instance = new SCCollectiblesConfigManager();
            }
            return _instance;
        }

        public const int eCollectible_DailyLogin = 1;
        public const int eCollectible_FriendVisiting = 2;

        public uint GetCollectibleToBeCollectedId()
        {
            return mCollectibleToBeCollectedId;
        }

        public int GetCollectibleToBeCollectedAmount()
        {
            return mCollectibleToBeCollectedAmount;
        }

        public bool IsCollectibleDailyLoginReward()
        {
            return mIsCollectibleDailyLoginReward;
        }

        public uint CanShowCollectible(SCCollectibleTasks inTask)
        {
            uint lAmount;
            mCollectibleAmounts.TryGetValue(inTask, out lAmount);
            return lAmount;
        }

        public bool IsGiftFree(SCCollectibleTasks inTask)
        {
            return mFreeGiftTasks.Contains(inTask);
        }
    }

    public class SCDailyCalendarEventManager
    {
        private static SCDailyCalendarEventManager _instance;
        public bool mIsGoalCompletedForCurrDay;

        public static SCDailyCalendarEventManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCDailyCalendarEventManager();
                }
                return _instance;
            }
        }

        public bool CheckGoalCompletedForCurrDay()
        {
            return mIsGoalCompletedForCurrDay;
        }
    }

    public class SCEventManager
    {
        private static SCEventManager _instance;
        public bool mHasPendingLocalyticsEvents;

        public static SCEventManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCEventManager();
                }
                return _instance;
            }
        }

        public void SendSegTarVirtualCurrencyData()
        {
            Debug.Log("SCEventManager.SendSegTarVirtualCurrencyData");
        }

        public void SendGameLaunchedEvent()
        {
            Debug.Log("SCEventManager.SendGameLaunchedEvent");
        }

        public void SendGetChurnDetails()
        {
            Debug.Log("SCEventManager.SendGetChurnDetails");
        }

        public void SendVersionNumber()
        {
            Debug.Log("SCEventManager.SendVersionNumber");
        }

        public void SendDeviceTypeEvent()
        {
            Debug.Log("SCEventManager.SendDeviceTypeEvent");
        }

        public void CheckAndSetInitialPayerStatusCustomDimension()
        {
            Debug.Log("SCEventManager.CheckAndSetInitialPayerStatusCustomDimension");
        }

        public void CheckAndSetInitialDailyChallengeCustomDimension()
        {
            Debug.Log("SCEventManager.CheckAndSetInitialDailyChallengeCustomDimension");
        }

        public void CheckAndSetInitialDailyCalendarCustomDimension()
        {
            Debug.Log("SCEventManager.CheckAndSetInitialDailyCalendarCustomDimension");
        }

        public void CheckAndSetInitialDailyCalendarEventCompletedCustomDimension()
        {
            Debug.Log("SCEventManager.CheckAndSetInitialDailyCalendarEventCompletedCustomDimension");
        }

        public bool SendAllPendingLocalyticsEvents()
        {
            Debug.Log("SCEventManager.SendAllPendingLocalyticsEvents");
            return mHasPendingLocalyticsEvents;
        }

        public void SendWhatsNewRecipeOrderEvent(string inRecipeName, bool inIsNew)
        {
            Debug.Log("SCEventManager.SendWhatsNewRecipeOrderEvent " + inRecipeName + " " + inIsNew);
        }

        public void SendLevelvsSessionsEvent(int inLevel, int inSessions)
        {
            Debug.Log("SCEventManager.SendLevelvsSessionsEvent " + inLevel + " " + inSessions);
        }

        public void SendLevelVsDayEvent(int inLevel, int inDay)
        {
            Debug.Log("SCEventManager.SendLevelVsDayEvent " + inLevel + " " + inDay);
        }

        public void SendDay1LevelCompleteEvents(string inLevel)
        {
            Debug.Log("SCEventManager.SendDay1LevelCompleteEvents " + inLevel);
        }
    }

    public class SCFacebookFriend
    {
        private static SCFacebookFriend _instance;

        public static SCFacebookFriend Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCFacebookFriend();
                }
                return _instance;
            }
        }

        public void FetchUserAndAppFriendInfos()
        {
            Debug.Log("SCFacebookFriend.FetchUserAndAppFriendInfos");
        }
    }

    public class SCFoodTruckManager
    {
        private static SCFoodTruckManager _instance;

        public static SCFoodTruckManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCFoodTruckManager();
                }
                return _instance;
            }
        }

        public void CreateAFoodTruckInTerrain()
        {
            Debug.Log("SCFoodTruckManager.CreateAFoodTruckInTerrain");
        }
    }

    public class SCGameCenterManager
    {
        private static SCGameCenterManager _instance;

        public static SCGameCenterManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCGameCenterManager();
                }
                return _instance;
            }
        }

        public void LogInToGameCenter()
        {
            Debug.Log("SCGameCenterManager.LogInToGameCenter");
        }
    }

    public class SCGameEntityManager
    {
        private static SCGameEntityManager _instance;
        public Dictionary<uint, SCGameEntity> mGameEntities = new Dictionary<uint, SCGameEntity>();

        public static SCGameEntityManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCGameEntityManager();
                }
                return _instance;
            }
        }

        public SCGameEntity GetGameEntity(uint inEntityId)
        {
            SCGameEntity lEntity;
            mGameEntities.TryGetValue(inEntityId, out lEntity);
            return lEntity;
        }
    }

    public class SCGameObjectManager
    {
        private static SCGameObjectManager _instance;
        public List<SCGameObject> mGameObjects = new List<SCGameObject>();
        public bool mIsNightMode;

        public static SCGameObjectManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCGameObjectManager();
                }
                return _instance;
            }
        }

        public void GetAllWallDecorativeAreaTiles()
        {
            Debug.Log("SCGameObjectManager.GetAllWallDecorativeAreaTiles");
        }

        public void RefreshGameObjects()
        {
            Debug.Log("SCGameObjectManager.RefreshGameObjects");
        }

        public void CheckAndShowAcademyProfilePic()
        {
            Debug.Log("SCGameObjectManager.CheckAndShowAcademyProfilePic");
        }

        public void CheckAndShowWorkshopProfilePic()
        {
            Debug.Log("SCGameObjectManager.CheckAndShowWorkshopProfilePic");
        }

        public void RemoveAcademyProfilePic()
        {
            Debug.Log("SCGameObjectManager.RemoveAcademyProfilePic");
        }

        public void RemoveWorkshopProfilePic()
        {
            Debug.Log("SCGameObjectManager.RemoveWorkshopProfilePic");
        }

        public void ShowRestaurentNameInBoard(bool inShow)
        {
            Debug.Log("SCGameObjectManager.ShowRestaurentNameInBoard " + inShow);
        }

        public void ShowRestaurentChefStore(bool inShow)
        {
            Debug.Log("SCGameObjectManager.ShowRestaurentChefStore " + inShow);
        }

        public void ShowRestaurantLikeTrophy(bool inShow)
        {
            Debug.Log("SCGameObjectManager.ShowRestaurantLikeTrophy " + inShow);
        }

        public List<SCGameObject> GetGameObjectsOfEntitySubType(SCGameEntityTypes inEntityType, uint inSubType)
        {
            return mGameObjects.FindAll(lObject => lObject.mEntityType == inEntityType && lObject.mSubType == inSubType);
        }

        public List<SCGameObject> GetGameObjectsOfEntitySubType(SCGameEntityTypes inEntityType, SCTerrainItemSubTypes inSubType)
        {
            return GetGameObjectsOfEntitySubType(inEntityType, (uint)inSubType);
        }

        public bool CanSwitchToNightMode()
        {
            return mIsNightMode;
        }

        public void SwitchToNightMode(bool inNightMode)
        {
            Debug.Log("SCGameObjectManager.SwitchToNightMode " + inNightMode);
            mIsNightMode = inNightMode;
        }
    }

    public class SCGameReminderManager
    {
        private static SCGameReminderManager _instance;
        public bool mIsThereAnyReminderToShow;

        public static SCGameReminderManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCGameReminderManager();
                }
                return _instance;
            }
        }

        public bool IsThereAnyReminderToShow()
        {
            return mIsThereAnyReminderToShow;
        }

        public void CheckForReminder()
        {
            Debug.Log("SCGameReminderManager.CheckForReminder");
        }
    }

    public class SCGameStateManager
    {
        private static SCGameStateManager _instance;
        public bool mIsGameModeNightActive;

        public static SCGameStateManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCGameStateManager();
                }
                return _instance;
            }
        }

        public bool IsGameModeNightActive()
        {
            return mIsGameModeNightActive;
        }
    }

    public class SCGameSyncManager
    {
        private static SCGameSyncManager _instance;

        public static SCGameSyncManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCGameSyncManager();
                }
                return _instance;
            }
        }

        public void CheckForGameSyncs()
        {
            Debug.Log("SCGameSyncManager.CheckForGameSyncs");
        }
    }

    public class SCGameTimeManager
    {
        private static SCGameTimeManager _instance;
        public SCServerDownCreditInfo mCreditInfo = new SCServerDownCreditInfo();
        public bool mHasServerCredit;
        public bool mIsInLocalSave;

        public static SCGameTimeManager Instance()
        {
            if (_instance == null)
            {
                _instance = new SCGameTimeManager();
            }
            return _instance;
        }

        public SCServerDownCreditInfo GetCreditInfo()
        {
            return mCreditInfo;
        }

        public bool HasServerCredit()
        {
            return mHasServerCredit;
        }

        public bool IsInLocalSave()
        {
            return mIsInLocalSave;
        }
    }

    public class SCGameVariablesConfigManager
    {
        private static SCGameVariablesConfigManager _instance;
        public int mShouldCheckHelpAndChefStorePurOnMultitask;
        public bool mIsHalloweenThemeActive;
        public bool mIsChefStoreDisabled;
        public uint mPlayInLuxuryIntroLevel;
        public uint mLevelToShowOfferSale;
        public bool mIsEnabledSpaclOccOffSale;
        public bool mShouldShowFreshDeskSupportPage;
        public uint mMinimumLevelToShowDailyCalendarEvent;

        public static SCGameVariablesConfigManager Instance()
        {
            if (_instance == null)
            {
                _instance = new SCGameVariablesConfigManager();
            }
            return _instance;
        }

        public int GetShouldCheckHelpAndChefStorePurOnMultitask()
        {
            return mShouldCheckHelpAndChefStorePurOnMultitask;
        }

        public bool GetIsHalloweenThemeActive()
        {
            return mIsHalloweenThemeActive;
        }

        public bool IsChefStoreDisabled()
        {
            return mIsChefStoreDisabled;
        }

        public uint GetPlayInLuxuryIntroLevel()
        {
            return mPlayInLuxuryIntroLevel;
        }

        public uint GetLevelToShowOfferSale()
        {
            return mLevelToShowOfferSale;
        }

        public bool IsEnabledSpaclOccOffSale()
        {
            return mIsEnabledSpaclOccOffSale;
        }

        public bool ShouldShowFreshDeskSupportPage()
        {
            return mShouldShowFreshDeskSupportPage;
        }

        public uint GetMinimumLevelToShowDailyCalendarEvent()
        {
            return mMinimumLevelToShowDailyCalendarEvent;
        }
    }

    public class SCHelpRequestManager
    {
        private static SCHelpRequestManager _instance;

        public static SCHelpRequestManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCHelpRequestManager();
                }
                return _instance;
            }
        }

        public void GetAllHelpRequests()
        {
            Debug.Log("SCHelpRequestManager.GetAllHelpRequests");
        }

        public void CheckAllHelpRequestsOnMultitask()
        {
            Debug.Log("SCHelpRequestManager.CheckAllHelpRequestsOnMultitask");
        }
    }

    public class SCInappPurchaseManager
    {
        private static SCInappPurchaseManager _instance;

        public static SCInappPurchaseManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCInappPurchaseManager();
                }
                return _instance;
            }
        }

        public void SendPlayerSegregationApsalarEvents()
        {
            Debug.Log("SCInappPurchaseManager.SendPlayerSegregationApsalarEvents");
        }
    }

    public class SCLoadingTipManager
    {
        private static SCLoadingTipManager _instance;

        public static SCLoadingTipManager Instance()
        {
            if (_instance == null)
            {
                _instance = new SCLoadingTipManager();
            }
            return _instance;
        }

        public void GenerateAndSaveLoadingTips()
        {
            Debug.Log("SCLoadingTipManager.GenerateAndSaveLoadingTips");
        }
    }

    public class SCNetworkInterface
    {
        private static SCNetworkInterface _instance;
        public bool mIsServerReachable;

        public static SCNetworkInterface Instance()
        {
            if (_instance == null)
            {
                _instance = new SCNetworkInterface();
            }
            return _instance;
        }

        public bool IsServerReachable()
        {
            return mIsServerReachable;
        }
    }

    public class SCNewsLetterManager
    {
        private static SCNewsLetterManager _instance;

        public static SCNewsLetterManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCNewsLetterManager();
                }
                return _instance;
            }
        }

        public void LoadNewsLettersFromServer()
        {
            Debug.Log("SCNewsLetterManager.LoadNewsLettersFromServer");
        }
    }

    public class SCOfferManager
    {
        private static SCOfferManager _instance;

        public static SCOfferManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCOfferManager();
                }
                return _instance;
            }
        }

        public void CheckAndGeneratePersonalOfferPack()
        {
            Debug.Log("SCOfferManager.CheckAndGeneratePersonalOfferPack");
        }
    }

    public class SCPlayInLuxuryManager
    {
        private static SCPlayInLuxuryManager _instance;

        public static SCPlayInLuxuryManager Instance()
        {
            if (_instance == null)
            {
                _instance = new SCPlayInLuxuryManager();
            }
            return _instance;
        }

        public void RefetchIAPSubscriptionProducts()
        {
            Debug.Log("SCPlayInLuxuryManager.RefetchIAPSubscriptionProducts");
        }

        public void ApplyPILBenefitTextMaterialTo(Text inText, PlayInLuxuryBenifitType inBenefitType, string inMaterial)
        {
            Debug.Log("SCPlayInLuxuryManager.ApplyPILBenefitTextMaterialTo " + inBenefitType + " " + inMaterial);
        }
    }

    public class SCReferralLinkManager
    {
        private static SCReferralLinkManager _instance;
        public bool mIsRewardFetched;
        public int mInstallReward;
        public int mReferReward;

        public static SCReferralLinkManager Instance()
        {
            if (_instance == null)
            {
                _instance = new SCReferralLinkManager();
            }
            return _instance;
        }

        public void LoadReferConfigs()
        {
            Debug.Log("SCReferralLinkManager.LoadReferConfigs");
        }

        public void SendGameReferralEvents()
        {
            Debug.Log("SCReferralLinkManager.SendGameReferralEvents");
        }

        public void LoadReferralRewards(CSelector inDone)
        {
            Debug.Log("SCReferralLinkManager.LoadReferralRewards");
            mIsRewardFetched = true;
            inDone();
        }

        public int GetInstallReward()
        {
            return mInstallReward;
        }

        public int GetReferReward()
        {
            return mReferReward;
        }
    }

    public class SCRestaurentManager
    {
        private static SCRestaurentManager _instance;

        public static SCRestaurentManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCRestaurentManager();
                }
                return _instance;
            }
        }

        public void PlaceAnyMissingOrders()
        {
            Debug.Log("SCRestaurentManager.PlaceAnyMissingOrders");
        }

        public void CheckForLockedRecipesInOrders()
        {
            Debug.Log("SCRestaurentManager.CheckForLockedRecipesInOrders");
        }
    }

    public class SCSalesManager
    {
        private static SCSalesManager _instance;

        public static SCSalesManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCSalesManager();
                }
                return _instance;
            }
        }

        public void InitializeAllOffers()
        {
            Debug.Log("SCSalesManager.InitializeAllOffers");
        }

        public void InitializeSplOccationOffers()
        {
            Debug.Log("SCSalesManager.InitializeSplOccationOffers");
        }
    }

    public class SCStarChefDelegate
    {
        private static SCStarChefDelegate _instance;
        public bool mIsSegTarInitialized;

        public static SCStarChefDelegate Instance()
        {
            if (_instance == null)
            {
                _instance = new SCStarChefDelegate();
            }
            return _instance;
        }

        public void initSegTar()
        {
            Debug.Log("SCStarChefDelegate.initSegTar");
            mIsSegTarInitialized = true;
        }

        public bool isSegTarInitialized()
        {
            return mIsSegTarInitialized;
        }
    }

    public class SCTrafficManager
    {
        private static SCTrafficManager _instance;

        public static SCTrafficManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCTrafficManager();
                }
                return _instance;
            }
        }

        public void PopulateOutsideTraffic()
        {
            Debug.Log("SCTrafficManager.PopulateOutsideTraffic");
        }
    }

    public class SCTutorialHandler
    {
        public bool mCanShowFoodTruck;

        public bool CanShowFoodTruck()
        {
            return mCanShowFoodTruck;
        }
    }

    public class SCTutorialManager
    {
        private static SCTutorialManager _instance;
        public List<uint> mCompletedSteps = new List<uint>();
        public SCTutorialHandler mTutorialHandler = new SCTutorialHandler();

        public static SCTutorialManager Instance()
        {
            if (_instance == null)
            {
                _instance = new SCTutorialManager();
            }
            return _instance;
        }

        public void CheckAndUpdateCompletedTutorialList()
        {
            Debug.Log("SCTutorialManager.CheckAndUpdateCompletedTutorialList");
        }

        public void ShowTutorialStep(uint inStep)
        {
            Debug.Log("SCTutorialManager.ShowTutorialStep " + inStep);
        }

        public bool IsTutorialStepCompleted(uint inStep)
        {
            return mCompletedSteps.Contains(inStep);
        }

        public SCTutorialHandler GetTutorialHandler()
        {
            return mTutorialHandler;
        }
    }

    public class SCUnityAnimationController
    {
        private static SCUnityAnimationController _instance;
        public bool CanCloneNewObjectInUpdate;

        public static SCUnityAnimationController Instance()
        {
            if (_instance == null)
            {
                _instance = new SCUnityAnimationController();
            }
            return _instance;
        }
    }

    public class SCVideoAdManager
    {
        private static SCVideoAdManager _instance;

        public static SCVideoAdManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCVideoAdManager();
                }
                return _instance;
            }
        }

        public void CheckAndShowVideoAdTVInTerrain()
        {
            Debug.Log("SCVideoAdManager.CheckAndShowVideoAdTVInTerrain");
        }
    }

    public class PlayerPrefsManager
    {
        private static PlayerPrefsManager _instance;
        public bool mIsThemeMusicEnabled;

        public static PlayerPrefsManager Instance()
        {
            if (_instance == null)
            {
                _instance = new PlayerPrefsManager();
            }
            return _instance;
        }

        public bool IsThemeMusicEnabled()
        {
            return mIsThemeMusicEnabled;
        }
    }
}
