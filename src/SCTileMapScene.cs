/*
 * Runs once game loading completes, as a Unity coroutine that brings the tile-map scene into its
 * playable state. It interleaves manager calls with near-zero waits, so the setup is spread over
 * several frames instead of running in one. The path splits on whether the current scene is the
 * player's own or another user's. Own scenes get reward dialogs, event reporting, missing orders
 * and crops, server credit checks, trucks and tutorials; other scenes get only the friend-visit
 * collectible and the catering truck. Both paths then share the chef store refresh, the camera
 * move and zoom, analytics events, the night-mode sync and profile pictures. The isInstant flag
 * skips the camera motion and several checks that only matter on a full load.
 */
using UnityEngine;
using System.Collections;
using Neuron;
using System;
using System.Collections.Generic;

namespace StarChef
{
    public partial class SCTileMapScene : MonoBehaviour
    {
        //-----------------------------------------------------------------------
        #region Methods
        
        #region Public
        #region GameLoadingCompleted
        public IEnumerator GameLoadingCompleted_parallel(bool isInstant = false)
        {
            // Set first, before any yield, so other code that reads this member sees loading as
            // complete from the coroutine's first step.
            mIsGameLoadingCompleted = true;
            // Primes the drag accumulator at 1.0; how it is read is not shown here, only that it
            // starts from this value after each load.
            mDragUpdateAccum = 1.0f;
            // The duration is tiny, so each WaitForSeconds below only hands control back to Unity
            // and resumes on a later frame; it is a frame split, not a real delay.
            float durInSec = 0.0001f;
            
            // Initialization must come before the isSegTarInitialized checks here and in the
            // own-scene branch, or those events would not be sent on this pass.
            SCStarChefDelegate.Instance().initSegTar();
            
            // Virtual currency data is sent only for the player's own scene and only if
            // initialization succeeded.
            if (SCStarChefDelegate.Instance().isSegTarInitialized() && (SCUserSceneTag.eSCUserSceneSelf == SCUserSceneManager.Instance().GetCurrentUserScene()))
                SCEventManager.Instance.SendSegTarVirtualCurrencyData();
            
            // Outside traffic is filled in 40 seconds after this point, on the traffic manager,
            // well after the rest of this routine has finished.
            CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(SCTrafficManager.Instance.PopulateOutsideTraffic), SCTrafficManager.Instance, 40.0f);
            yield return new WaitForSeconds(durInSec);
            SCGameObjectManager.Instance.GetAllWallDecorativeAreaTiles();
            SCGameObjectManager.Instance.ShowRestaurentNameInBoard(false);
            yield return new WaitForSeconds(durInSec);
            SCGameObjectManager.Instance.ShowRestaurentChefStore(false);
            SCGameObjectManager.Instance.ShowRestaurantLikeTrophy(false);
            SCHelpRequestManager.Instance.GetAllHelpRequests();
            
            // Falls back to the normal track when theme music is turned off in the player
            // preferences.
            string music = SCDefaults.kDefaultMusic;
            if (!PlayerPrefsManager.Instance().IsThemeMusicEnabled())
            {
                music = SCDefaults.kNormalMusic;
            }
            SCAudioManager.SC_PLAY_MUSIC(music);
            yield return new WaitForSeconds(durInSec);
            // Scene and level are read once and reused by both branches; later checks at 373 and
            // 400 read the scene again from the manager instead.
            SCUserSceneTag currentUserScene = SCUserSceneManager.Instance().GetCurrentUserScene();
            uint currentLevel = SCUserDetailsManager.Instance.GetCurrentLevelNumber();
            
            // Runs for both own and other scenes, before the branch.
            CheckAndShowCateringBoard();
            if (SCUserSceneTag.eSCUserSceneSelf == currentUserScene) //Show Collectible collected dialog.
            {
                // A collectible id of 0 means there is nothing pending, and then neither dialog is
                // shown.
                uint collectibleToBeCollected = SCCollectiblesConfigManager.Instance().GetCollectibleToBeCollectedId();
                int collectibleAmount = SCCollectiblesConfigManager.Instance().GetCollectibleToBeCollectedAmount();
                bool isDailyLoginBonusReward = SCCollectiblesConfigManager.Instance().IsCollectibleDailyLoginReward();
                bool isVipRewardCollected = SCVIPManager.Instance.IsVIPRewardCollected();
                
                // The VIP money-back dialog takes priority: with a pending id and no VIP reward
                // collected it is shown instead of the plain collectible dialog, never both.
                if (!isVipRewardCollected && collectibleToBeCollected != 0)
                {
                    SCUserInterfaceManager.Instance().GetUserInterfaceScene().ShowVIPMoneyBackDialog(collectibleToBeCollected, collectibleAmount);
                }
                else if (collectibleToBeCollected != 0)
                {
                    SCUserInterfaceManager.Instance().GetUserInterfaceScene().ShowCollectibleCollectedDialog(collectibleToBeCollected, collectibleAmount, isDailyLoginBonusReward);
                }
                yield return new WaitForSeconds(durInSec);
                
                // Only a config value of exactly 1 turns this on; any other value skips the
                // multitask help-request check.
                if (SCGameVariablesConfigManager.Instance().GetShouldCheckHelpAndChefStorePurOnMultitask() == 1)
                {
                    SCHelpRequestManager.Instance.CheckAllHelpRequestsOnMultitask();
                }
                // If the Android gift dialog was shown, the tutorial flag is cleared so the two do
                // not show at once.
                if (SCUserInterfaceManager.Instance().GetUserInterfaceScene().ShowAndroidGiftDialog())
                {
                    mShowTutorial = false;
                }

                SCUserDetailsManager.Instance.UpdateCollectiblesFromFriendVisit();
                yield return new WaitForSeconds(durInSec);

                // Launch and churn events depend on the same initialization as the virtual
                // currency event above.
                if (SCStarChefDelegate.Instance().isSegTarInitialized())
                {
                    SCEventManager.Instance.SendGameLaunchedEvent();
                    SCEventManager.Instance.SendGetChurnDetails();
                }
                
                // The threshold here is strictly above the social unlock level. Later gates use
                // ">=", so a player at that level gets the credit and newsletter steps but not the
                // daily collectible or reminders.
                if (currentLevel > SCDefaults.SC_LEVEL_TO_UNLOCK_SOCIAL)
                {
                    // Four kinds of terrain object count as a booking counter; any one of them
                    // blocks the daily-login collectible.
                    bool hasBookingCounter = false;
                    List<SCGameObject> allBookingCounterObjects = SCGameObjectManager.Instance.GetGameObjectsOfEntitySubType(SCGameEntityTypes.eSCGameEntityTypeTerrain, SCTerrainItemSubTypes.eInteriorTurquoiseDoorSubType); 
                    List<SCGameObject> hConcessionStallObjects = SCGameObjectManager.Instance.GetGameObjectsOfEntitySubType(SCGameEntityTypes.eSCGameEntityTypeTerrain, SCTerrainItemSubTypes.eRestStallHConcessionType);
                    List<SCGameObject> redDoorObjects = SCGameObjectManager.Instance.GetGameObjectsOfEntitySubType(SCGameEntityTypes.eSCGameEntityTypeTerrain, SCTerrainItemSubTypes.eInteriorRedDoorSubType);
                    List<SCGameObject> sConcessionStallObjects = SCGameObjectManager.Instance.GetGameObjectsOfEntitySubType(SCGameEntityTypes.eSCGameEntityTypeTerrain, SCTerrainItemSubTypes.eRestStallSConcessionType);
                    // Inserting at Count appends, so the list ends up holding all four kinds; only
                    // its total size is used.
                    allBookingCounterObjects.InsertRange(allBookingCounterObjects.Count, redDoorObjects);
                    allBookingCounterObjects.InsertRange(allBookingCounterObjects.Count, hConcessionStallObjects);
                    allBookingCounterObjects.InsertRange(allBookingCounterObjects.Count, sConcessionStallObjects);
                    if (allBookingCounterObjects.Count > 0)
                    {
                        hasBookingCounter = true;
                    }
                    if (!hasBookingCounter)
                    {
                        // A returned amount of 0 means no daily-login collectible is due, and
                        // nothing is shown.
                        uint dailyLoginAmount = SCCollectiblesConfigManager.Instance().CanShowCollectible(SCCollectibleTasks.eSCCollectibleDailyLogin);
                        // The themed path differs only in also requiring that the themed coroutine
                        // has not started; the placement choice below is the same in both paths.
                        if (SCGameVariablesConfigManager.Instance().GetIsHalloweenThemeActive())
                        {
                            if (dailyLoginAmount != 0 && !SCUserDetailsManager.Instance.GetHalloweeenCoroutuineStarted())
                            {
                                // Random.value runs from 0 to 1, so times 3 cast to int gives
                                // mostly 0, 1 or 2. For example 0.2 gives 0.6 and then 0, while
                                // 0.5 gives 1.5 and then 1.
                                int rand = (int)(UnityEngine.Random.value * 3);
                                // Any nonzero roll (about two chances in three) picks the red door
                                // or S stall spot; a zero picks the turquoise door or H stall
                                // spot.
                                if (rand > 0)
                                {
                                    // Within each roll, a free gift goes to a door and a paid one
                                    // goes to a concession stall.
                                    if (SCCollectiblesConfigManager.Instance().IsGiftFree(SCCollectibleTasks.eSCCollectibleDailyLogin))
                                    {
                                        ShowCollectible((int)SCTerrainItemSubTypes.eInteriorRedDoorSubType, SCCollectiblesConfigManager.eCollectible_DailyLogin, dailyLoginAmount);
                                    }
                                    else
                                    {
                                        ShowCollectible((int)SCTerrainItemSubTypes.eRestStallSConcessionType, SCCollectiblesConfigManager.eCollectible_DailyLogin, dailyLoginAmount);
                                    }
                                }
                                else
                                {
                                    if (SCCollectiblesConfigManager.Instance().IsGiftFree(SCCollectibleTasks.eSCCollectibleDailyLogin))
                                    {
                                        ShowCollectible((int)SCTerrainItemSubTypes.eInteriorTurquoiseDoorSubType, SCCollectiblesConfigManager.eCollectible_DailyLogin, dailyLoginAmount);
                                    }
                                    else
                                    {
                                        ShowCollectible((int)SCTerrainItemSubTypes.eRestStallHConcessionType, SCCollectiblesConfigManager.eCollectible_DailyLogin, dailyLoginAmount);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Same choice as the themed path, without the themed coroutine check.
                            if (dailyLoginAmount != 0)
                            {
                                int rand = (int)(UnityEngine.Random.value * 3);
                                if (rand > 0)
                                {
                                    if (SCCollectiblesConfigManager.Instance().IsGiftFree(SCCollectibleTasks.eSCCollectibleDailyLogin))
                                    {
                                        ShowCollectible((int)SCTerrainItemSubTypes.eInteriorRedDoorSubType, SCCollectiblesConfigManager.eCollectible_DailyLogin, dailyLoginAmount);
                                    }
                                    else
                                    {
                                        ShowCollectible((int)SCTerrainItemSubTypes.eRestStallSConcessionType, SCCollectiblesConfigManager.eCollectible_DailyLogin, dailyLoginAmount);
                                    }
                                }
                                else
                                {
                                    if (SCCollectiblesConfigManager.Instance().IsGiftFree(SCCollectibleTasks.eSCCollectibleDailyLogin))
                                    {
                                        ShowCollectible((int)SCTerrainItemSubTypes.eInteriorTurquoiseDoorSubType, SCCollectiblesConfigManager.eCollectible_DailyLogin, dailyLoginAmount);
                                    }
                                    else
                                    {
                                        ShowCollectible((int)SCTerrainItemSubTypes.eRestStallHConcessionType, SCCollectiblesConfigManager.eCollectible_DailyLogin, dailyLoginAmount);
                                    }
                                }
                            }
                        }
                    }
                    //check for cronjob game reminder and also re-assure client for GCM flow
                    if (SCGameReminderManager.Instance.IsThereAnyReminderToShow())
                    {
                        // A pending reminder is shown as a dialog; only when none is pending does
                        // the manager check for new reminders.
                        SCUserInterfaceManager.Instance().GetUserInterfaceScene().ShowGameReminderDialogUI();
                    }
                    else
                    {
                        SCGameReminderManager.Instance.CheckForReminder();
                    }
                }
                // Missing orders and crops are placed in this own-scene branch only, after the
                // dialogs above have been queued.
                yield return new WaitForSeconds(durInSec);
                SCRestaurentManager.Instance.PlaceAnyMissingOrders();
                SCBackYardManager.Instance.PlaceAnyMissingCrops();
                // Locked recipes in orders are checked only on a full, non-instant load.
                if (!isInstant)
                {
                    SCRestaurentManager.Instance.CheckForLockedRecipesInOrders();
                }
                yield return new WaitForSeconds(durInSec);
                // Example: with the level at or above the social unlock level, a credit id of 7
                // and a last seen id of 5, the dialog is shown. With credit id 0 or id 5 the else
                // branch runs instead, and it tells the server to clear the flag only if a server
                // credit exists.
                SCServerDownCreditInfo serverDownCreditInfo = SCGameTimeManager.Instance().GetCreditInfo();
                
                if (currentLevel >= SCDefaults.SC_LEVEL_TO_UNLOCK_SOCIAL && serverDownCreditInfo.serverDownCreditId > 0 && serverDownCreditInfo.serverDownCreditId != (uint)SCUserDetailsManager.Instance.GetLastServerDownCreditId())
                {
                    SCUserInterfaceManager.Instance().GetUserInterfaceScene().ShowServerDownCreditDialog();
                }
                else if (SCGameTimeManager.Instance().HasServerCredit())
                {
                    // Commuicate with server to clear credit flag.
                    SCUserStateManager.Instance.CommunicateForServerCreditFromSupport(false);
                }
                
                // The food truck needs level 9 or above and the tutorial handler's consent.
                if (currentLevel >= 9 && SCTutorialManager.Instance().GetTutorialHandler().CanShowFoodTruck())
                {
                    SCFoodTruckManager.Instance.CreateAFoodTruckInTerrain();
                }
                yield return new WaitForSeconds(durInSec);
                // The delivery guy is created 5 seconds from here, after the refresh and daily
                // login box below have run.
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndCreateDeliveryGuy), this, 5.0f);
                
                // Objects are refreshed after orders, crops, the VIP lounge setup and the food
                // truck, so the refresh covers them.
                SCGameObjectManager.Instance.RefreshGameObjects();
                CheckAndShowDailyLoginBox();
                yield return new WaitForSeconds(durInSec);
                
                // News Letter Manager UI will be called after NewRecipe and Collectible dialog , as we want them to appear first and then News Letter .
                if (currentLevel >= SCDefaults.SC_LEVEL_TO_UNLOCK_SOCIAL)
                {
                    // Newsletters use ">=", so a player exactly at the social unlock level gets
                    // them even though the collectible and reminder block above was skipped.
                    SCNewsLetterManager.Instance.LoadNewsLettersFromServer();
                }
                
                // The plot is unlocked right away, while the community truck is created 3 seconds
                // later, so the plot exists before the truck check runs.
                CheckAndUnlockCommunityTruckPlot();
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckToCreateCommunityTruck), this, 3.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndCreateCateringTruck), this, 2.0f);
                SCVIPManager.Instance.UpdateVIPLoungeInTerrain();
                yield return new WaitForSeconds(durInSec);
                // All five academy and workshop callbacks use the same 2-second delay and are
                // scheduled in this order: training characters removed, then tutorials and panning
                // for each building.
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(SCAcademyManager.Instance().RemoveAllTrainingCharacters), this, 2.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowAcademyTutorial), this, 2.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(PanToAcademyBuildingIfYetToUnlock), this, 2.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndShowWorkshopTutorial), this, 2.0f);
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(PanToWorkshopBuildingIfYetToUnlock), this, 2.0f);

                //Hack to refresh cached Play in Luxury data, so we don't get stale string resources as displayed by Apple
                if (mDoesPilNeedsDataRefetch && SCUserDetailsManager.Instance.GetCurrentLevelNumber() >= SCGameVariablesConfigManager.Instance().GetPlayInLuxuryIntroLevel()) {
                    SCPlayInLuxuryManager.Instance().RefetchIAPSubscriptionProducts();
                }

                // The flag is set after the check, so any later own-scene completion sees it set;
                // whether the first one refetches depends on the value it held before.
                mDoesPilNeedsDataRefetch = true;
                
                yield return new WaitForSeconds(durInSec);
            }else{
                
                // Other users' scenes use the same strict level threshold and the same four
                // booking-counter kinds as the own-scene branch.
                if (currentLevel > SCDefaults.SC_LEVEL_TO_UNLOCK_SOCIAL)
                {
                    bool hasBookingCounter = false;
                    
                    //check for booking & show collectibles
                    List<SCGameObject> allBookingCounterObjects = SCGameObjectManager.Instance.GetGameObjectsOfEntitySubType(SCGameEntityTypes.eSCGameEntityTypeTerrain, SCTerrainItemSubTypes.eInteriorTurquoiseDoorSubType); 
                    List<SCGameObject> hConcessionStallObjects = SCGameObjectManager.Instance.GetGameObjectsOfEntitySubType(SCGameEntityTypes.eSCGameEntityTypeTerrain, SCTerrainItemSubTypes.eRestStallHConcessionType);
                    List<SCGameObject> redDoorObjects = SCGameObjectManager.Instance.GetGameObjectsOfEntitySubType(SCGameEntityTypes.eSCGameEntityTypeTerrain, SCTerrainItemSubTypes.eInteriorRedDoorSubType);
                    List<SCGameObject> sConcessionStallObjects = SCGameObjectManager.Instance.GetGameObjectsOfEntitySubType(SCGameEntityTypes.eSCGameEntityTypeTerrain, SCTerrainItemSubTypes.eRestStallSConcessionType);
                    
                    allBookingCounterObjects.InsertRange(allBookingCounterObjects.Count, redDoorObjects);
                    allBookingCounterObjects.InsertRange(allBookingCounterObjects.Count, hConcessionStallObjects);
                    allBookingCounterObjects.InsertRange(allBookingCounterObjects.Count, sConcessionStallObjects);
                    
                    if (allBookingCounterObjects.Count > 0)
                    {
                        hasBookingCounter = true;
                    }
                    // The friend-visit collectible is skipped on instant loads as well as when a
                    // booking counter exists.
                    if (!hasBookingCounter && !isInstant) //friendvisit
                    {
                        // The amount is stored on the user state manager; 0 means nothing to show.
                        int friendVisitAmount = SCUserStateManager.Instance.GetCollectibleToShowWhileFriendVisit();
                        
                        if (friendVisitAmount != 0)
                        {
                            if (SCGameVariablesConfigManager.Instance().GetIsHalloweenThemeActive())
                            {
                                // On a first visit to the bot in the themed path, the red door
                                // spot is used only when the gift is free; a paid gift shows
                                // nothing.
                                if (SCUserStateManager.Instance.CheckIsFirstVisitToBot())
                                {
                                    if (SCCollectiblesConfigManager.Instance().IsGiftFree(SCCollectibleTasks.eSCCollectibleFriendVisiting))
                                    {
                                        ShowCollectible((int)SCTerrainItemSubTypes.eInteriorRedDoorSubType, SCCollectiblesConfigManager.eCollectible_FriendVisiting, (uint)friendVisitAmount);
                                    }
                                }
                                else
                                {
                                    int rand = (int)(UnityEngine.Random.value * 3);
                                    if (rand > 0)
                                    {
                                        if (SCCollectiblesConfigManager.Instance().IsGiftFree(SCCollectibleTasks.eSCCollectibleFriendVisiting))
                                        {
                                            ShowCollectible((int)SCTerrainItemSubTypes.eInteriorRedDoorSubType, SCCollectiblesConfigManager.eCollectible_FriendVisiting, (uint)friendVisitAmount);
                                        }
                                        else
                                        {
                                            ShowCollectible((int)SCTerrainItemSubTypes.eRestStallSConcessionType, SCCollectiblesConfigManager.eCollectible_FriendVisiting, (uint)friendVisitAmount);
                                        }
                                    }
                                    else
                                    {
                                        if (SCCollectiblesConfigManager.Instance().IsGiftFree(SCCollectibleTasks.eSCCollectibleFriendVisiting))
                                        {
                                            ShowCollectible((int)SCTerrainItemSubTypes.eInteriorTurquoiseDoorSubType, SCCollectiblesConfigManager.eCollectible_FriendVisiting, (uint)friendVisitAmount);
                                        }
                                        else
                                        {
                                            ShowCollectible((int)SCTerrainItemSubTypes.eRestStallHConcessionType, SCCollectiblesConfigManager.eCollectible_FriendVisiting, (uint)friendVisitAmount);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Outside the theme, a first visit to the bot always uses the red
                                // door spot, whether or not the gift is free.
                                if (SCUserStateManager.Instance.CheckIsFirstVisitToBot())
                                {
                                    ShowCollectible((int)SCTerrainItemSubTypes.eInteriorRedDoorSubType, SCCollectiblesConfigManager.eCollectible_FriendVisiting, (uint)friendVisitAmount);
                                }
                                else
                                {
                                    // Same roll as in the own-scene branch: a nonzero result uses
                                    // the red door or S stall, zero uses the turquoise door or H
                                    // stall.
                                    int rand = (int)(UnityEngine.Random.value * 3);
                                    if (rand > 0)
                                    {
                                        if (SCCollectiblesConfigManager.Instance().IsGiftFree(SCCollectibleTasks.eSCCollectibleFriendVisiting))
                                        {
                                            ShowCollectible((int)SCTerrainItemSubTypes.eInteriorRedDoorSubType, SCCollectiblesConfigManager.eCollectible_FriendVisiting, (uint)friendVisitAmount);
                                        }
                                        else
                                        {
                                            ShowCollectible((int)SCTerrainItemSubTypes.eRestStallSConcessionType, SCCollectiblesConfigManager.eCollectible_FriendVisiting, (uint)friendVisitAmount);
                                        }
                                    }
                                    else
                                    {
                                        if (SCCollectiblesConfigManager.Instance().IsGiftFree(SCCollectibleTasks.eSCCollectibleFriendVisiting))
                                        {
                                            ShowCollectible((int)SCTerrainItemSubTypes.eInteriorTurquoiseDoorSubType, SCCollectiblesConfigManager.eCollectible_FriendVisiting, (uint)friendVisitAmount);
                                        }
                                        else
                                        {
                                            ShowCollectible((int)SCTerrainItemSubTypes.eRestStallHConcessionType, SCCollectiblesConfigManager.eCollectible_FriendVisiting, (uint)friendVisitAmount);
                                        }
                                    }
                                }
                            }
                            // Cleared after any nonzero amount, whichever branch ran, so the next
                            // load of a friend's scene does not show the same collectible again.
                            SCUserStateManager.Instance.SetCollectibleToShowWhileFriendVisit(0);
                        }
                    }
                }
                yield return new WaitForSeconds(durInSec);
                
                // The catering truck is the only delayed creation in other users' scenes; it uses
                // the same 2-second delay as in the own scene.
                CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(CheckAndCreateCateringTruck), this, 2.0f);
                SCVIPManager.Instance.UpdateVIPLoungeInTerrain();
            }
            // This default camera target is used unless the chef store position replaces it below.
            CPoint defaultMovePt = CGeometry.CPointMake(109, 139);
            
            // Called with null before any fetch, so chef store items are refreshed from current
            // data; the same method is then passed as the fetch callback at 339.
            ChefStoreItemsUpdated(null);
            if (currentLevel >= 9 && currentUserScene == SCUserSceneTag.eSCUserSceneSelf)
            {
                if (!isInstant && !SCGameVariablesConfigManager.Instance().IsChefStoreDisabled())
                {
                    // The fetch is skipped when the chef store is disabled by config or the load
                    // is instant; then no camera move happens in the own scene either.
                    SCChefStoreManager.Instance.FetchAllItemsKeptForSale(new CSelectorWithParam(ChefStoreItemsUpdated));
                    
                    // Only when data is updated and new items were sold does the camera target
                    // move to the chef store; the move itself happens either way.
                    if (SCChefStoreManager.Instance.IsDataUpdated() && SCChefStoreManager.Instance.AnyNewSoldItems())
                    {
                        // Only the first chef store object found is used.
                        List<SCGameObject> gameObjects = SCGameObjectManager.Instance.GetGameObjectsOfEntitySubType(SCGameEntityTypes.eSCGameEntityTypeStore, (uint)SCStoreItemSubTypes.eSCStoreSubTypeChefStore);
                        
                        if (gameObjects.Count > 0)
                        {
                            // If none exists, defaultMovePt stays at its initial value.
                            SCGameObject chefStoreObject = gameObjects[0];
                            
                            if (chefStoreObject != null)
                            {
                                SCTiledGameEntity entity = (SCTiledGameEntity)chefStoreObject.GetGameEntityRef();
                                CSize tileDimension = entity.GetDimension();
                                // The target is the tile position shifted back by half the width
                                // and height. Example: a 4 by 2 store at tile (50, 60) gives
                                // offset (-2, -1) and target (48, 59).
                                CPoint posOffset = CGeometry.CPointMake(-(tileDimension.width/2), -(tileDimension.height/2));
                                defaultMovePt = SCUtilities.AddCPoints(chefStoreObject.GetTilePosition(), posOffset);
                            }
                        }
                        
                        // SceneMoveDone is the callback run when the move finishes.
                        MoveToPoint(defaultMovePt, new CSelectorWithParam(SceneMoveDone));
                    }
                    else
                    {
                        MoveToPoint(defaultMovePt, new CSelectorWithParam(SceneMoveDone));
                    }
                }
            }
            else if (!isInstant)
            {
                // Below level 9 or in another user's scene, a non-instant load always moves to the
                // default point.
                MoveToPoint(defaultMovePt, new CSelectorWithParam(SceneMoveDone));
            }
            yield return new WaitForSeconds(durInSec);
            
            // Runs after the camera move has been started, whether or not a move was issued.
            CheckAndCallTutorialCallback();
            if (SCUserSceneTag.eSCUserSceneSelf == SCUserSceneManager.Instance().GetCurrentUserScene())
            {
                // In the own scene, the zoom waits until the check-the-buildings tutorial step is
                // done; in other scenes any non-instant load zooms.
                if (!isInstant && SCTutorialManager.Instance().IsTutorialStepCompleted(SCDefaults.SCTUTORIAL_STEP_CHECK_THE_BUILDINGS))
                {
                    ZoomInAnimating(true, 3.0f);
                }
            }
            else if (!isInstant)
            {
                ZoomInAnimating(true, 3.0f);
            }
            
            // Locked terrain for sale is shown in both scene types and on instant loads.
            ShowAllLockedTerrainForSale();
            
            // Version and device events are sent without the initialization check used for the
            // other events.
            SCEventManager.Instance.SendVersionNumber();
            SCEventManager.Instance.SendDeviceTypeEvent();
            yield return new WaitForSeconds(durInSec);
            // The switch runs only when what the objects allow differs from the stored game
            // mode, and it follows the stored mode.
            bool canSwitchToNightMode = SCGameObjectManager.Instance.CanSwitchToNightMode();
            bool isGameModeNightActive = SCGameStateManager.Instance.IsGameModeNightActive();
            if (canSwitchToNightMode != isGameModeNightActive)
            {
                // Example: if the objects allow night mode but the stored mode is day, this is
                // called with false.
                SCGameObjectManager.Instance.SwitchToNightMode(isGameModeNightActive);
            }
            SCVideoAdManager.Instance.CheckAndShowVideoAdTVInTerrain();
            // Enabled near the end, after all the object setup above, so clones are not made in
            // Update before then.
            SCUnityAnimationController.Instance().CanCloneNewObjectInUpdate = true;
            // Academy and workshop profile pictures appear only in the player's own scene and are
            // removed when visiting another user.
            if (SCUserSceneManager.Instance().GetCurrentUserScene() == SCUserSceneTag.eSCUserSceneSelf)
            {
                SCGameObjectManager.Instance.CheckAndShowAcademyProfilePic();
                SCGameObjectManager.Instance.CheckAndShowWorkshopProfilePic();
            }
            else
            {
                SCGameObjectManager.Instance.RemoveAcademyProfilePic();
                SCGameObjectManager.Instance.RemoveWorkshopProfilePic();
            }
            // A final one-frame yield ends the coroutine.
            yield return null;
        }
        #endregion //GameLoadingCompleted
        #endregion //Public
        
        #endregion
    }
}
