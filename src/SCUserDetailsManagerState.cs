/*
 * Holds the player's progress counters and flags in one shared, lazily created manager. Every
 * field is public, so other code can set it directly or through the getters and setters here.
 * Until something sets them, numbers read 0 and flags read false, while the gift list, the
 * plot-time dictionary and the booster info start as new empty objects.
 */
using System.Collections.Generic;

namespace StarChef
{
    /// <summary>
    /// The player's details that the saved game fills in, and their getters and setters.
    /// </summary>
    public partial class SCUserDetailsManager
    {
        /// <summary>
        /// Stays null until Instance is first read.
        /// </summary>
        private static SCUserDetailsManager _instance;

        public uint mCurrentLevel;
        public int mLevelSessions;
        public int mDaysSinceInstall;
        public int mGeneratedGoodiesCount;
        public int mMaxLimitOfGoodies;
        public bool mHasTappedLevelUpDialog;
        public bool mHalloweenCoroutineStarted;
        public int mLastServerDownCreditId;
        /// <summary>
        /// Created along with the manager, so it is not null unless code assigns null to it, and
        /// both of its flags start false.
        /// </summary>
        public PlayInLuxuryBenifits mMysteryBoosterPackInfo = new PlayInLuxuryBenifits();
        public bool mUpdatePlayerDataOnAppUpdate;
        public bool mShouldResetFortuneHutDistribution;
        /// <summary>
        /// eSCVideo declares no members, so this starts at 0 and holds only numbers cast into the
        /// type.
        /// </summary>
        public eSCVideo mClaimVideoRewardType;
        public bool mShouldCreditRewardForVideoAds;
        /// <summary>
        /// Starts empty and is owned by the manager; code that gets it by the public field changes
        /// the same list.
        /// </summary>
        public List<SCCateringHelperSendGiftInfo> mCateringHelperSendGiftInfoList = new List<SCCateringHelperSendGiftInfo>();
        public Dictionary<int, double> mReducedPlotConstructionTimeList = new Dictionary<int, double>();

        /// <summary>
        /// The first read creates the manager, and every later read returns that same object, so
        /// values set through one caller are seen by all.
        /// </summary>
        public static SCUserDetailsManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCUserDetailsManager();
                }
                return _instance;
            }
        }

        public uint GetCurrentLevelNumber()
        {
            return mCurrentLevel;
        }

        public int GetLevelSessions()
        {
            return mLevelSessions;
        }

        public void SetLevelSessions(int inLevelSessions)
        {
            mLevelSessions = inLevelSessions;
        }

        public int GetDaysSinceInstall()
        {
            return mDaysSinceInstall;
        }

        public int GetGeneratedGoodiesCount()
        {
            return mGeneratedGoodiesCount;
        }

        /// <summary>
        /// Adds without any bounds check: a count of 2 plus 3 gives 5, a negative inCount lowers
        /// the count, and in C#'s default unchecked context a sum past int.MaxValue wraps to a
        /// negative number.
        /// </summary>
        public void AddToGoodiesCount(int inCount)
        {
            mGeneratedGoodiesCount += inCount;
        }

        public int GetMaxLimitOfGoodies(bool inIsLevelUp)
        {
            return mMaxLimitOfGoodies;
        }

        public bool GetHasTappedLevelUpDialog()
        {
            return mHasTappedLevelUpDialog;
        }

        public void SetHasTappedLevelUpDialog(bool inHasTapped)
        {
            mHasTappedLevelUpDialog = inHasTapped;
        }

        public bool GetHalloweeenCoroutuineStarted()
        {
            return mHalloweenCoroutineStarted;
        }

        public int GetLastServerDownCreditId()
        {
            return mLastServerDownCreditId;
        }

        public PlayInLuxuryBenifits GetMysteryBoosterPackInfo()
        {
            return mMysteryBoosterPackInfo;
        }

        public bool ShouldUpdatePlayerDataOnAppUpdate()
        {
            return mUpdatePlayerDataOnAppUpdate;
        }

        public void SetUpdatePlayerDataOnAppUpdate(bool inShouldUpdate)
        {
            mUpdatePlayerDataOnAppUpdate = inShouldUpdate;
        }

        public bool GetShouldResetFortuneHutDistribution()
        {
            return mShouldResetFortuneHutDistribution;
        }

        public void SetClaimVideoRewardType(eSCVideo inAdType)
        {
            mClaimVideoRewardType = inAdType;
        }

        public void SetShouldCreditRewardForVideoAds(bool inShouldCredit)
        {
            mShouldCreditRewardForVideoAds = inShouldCredit;
        }
    }
}
