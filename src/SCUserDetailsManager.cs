#region Using Directives

using UnityEngine;

#endregion

namespace StarChef
{
public partial class SCUserDetailsManager
{
	#region Methods

	public void RemoveAllCateringHelperFromThankyouGiftListForTruck(int inTruckId)
	{
		// Removes every gift entry for the truck; a truck with no entries leaves the list
		// unchanged.
		mCateringHelperSendGiftInfoList.RemoveAll(info => info.GetTruckId() == inTruckId);
	}

	public void SetUserVideoAdRewardDetails(eSCVideo adType, bool shouldCredit)
	{
		SetClaimVideoRewardType(adType);
		SetShouldCreditRewardForVideoAds(shouldCredit);
	}

	public void SendLevelUpRelatedEvents()
	{
		/*  send first level vs sessions for the newly accquired level */
		int currentLevelNumber = (int)GetCurrentLevelNumber();

		// Level sessions are reset to zero once sent, so each level reports its session count only
		// once; a zero count sends nothing.
		if (GetLevelSessions()  > 0)
		{
			SCEventManager.Instance.SendLevelvsSessionsEvent(currentLevelNumber, GetLevelSessions());
			SetLevelSessions(0);
		}

		/*  send the level vs day event */
		int dayNumber = GetDaysSinceInstall();
		// A negative day count is not sent as a level-vs-day event.
		if (dayNumber >= 0)
		{
			SCEventManager.Instance.SendLevelVsDayEvent(currentLevelNumber, dayNumber);
		}

		/*  send level up event for day 1
			these are the level that user level up at the end of day 1.
			so we send the event manually.
		 */
		if (dayNumber == 0)
		{
			// The event carries the previous level as a string: reaching level 9 on day 0 reports
			// "8" as completed.
			if ( currentLevelNumber == 9)
			{
				SCEventManager.Instance.SendDay1LevelCompleteEvents("8");
			}
			else if (currentLevelNumber == 12)
			{
				SCEventManager.Instance.SendDay1LevelCompleteEvents("11");
			}
			else if (currentLevelNumber == 15)
			{
				SCEventManager.Instance.SendDay1LevelCompleteEvents("14");
			}
		}
	}

	public void AddReducedPlotConstructionInfoForTerrainId(int terrainId, double constructionTime)
	{
		// The first recorded time for a terrain is kept; later calls with the same id are ignored.
		if (mReducedPlotConstructionTimeList.ContainsKey(terrainId) == false)
			mReducedPlotConstructionTimeList.Add(terrainId, constructionTime);
	}

	public double GetReducedConstructionTimeFor(int terrainId)
	{
		// Terrains with no recorded reduction return 0.
		double reducedTime = 0;
		if (mReducedPlotConstructionTimeList.ContainsKey (terrainId))
			reducedTime = mReducedPlotConstructionTimeList [terrainId];

		return reducedTime;
	}
	#endregion
}
}
