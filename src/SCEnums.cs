/*
 * Enumerations shared across the game; no member has an explicit value, so each counts up from 0
 * in declared order (eCongrats is 2), and eSCVideo has no members at all.
 */
namespace StarChef
{
    public enum SCUserSceneTag
    {
        eSCUserSceneSelf,
        eSCUserSceneFriend
    }

    public enum SCCollectibleTasks
    {
        eSCCollectibleDailyLogin,
        eSCCollectibleFriendVisiting
    }

    public enum SCGameEntityTypes
    {
        eSCGameEntityTypeTerrain,
        eSCGameEntityTypeStore
    }

    /// <summary>
    /// ShowCollectible casts an int to this type only for its log, so a value outside 0 to 3 prints
    /// as a bare number.
    /// </summary>
    public enum SCTerrainItemSubTypes
    {
        eInteriorTurquoiseDoorSubType,
        eInteriorRedDoorSubType,
        eRestStallHConcessionType,
        eRestStallSConcessionType
    }

    public enum SCStoreItemSubTypes
    {
        eSCStoreSubTypeChefStore
    }

    public enum ReferRewardType
    {
        eNone,
        eWelcome,
        eCongrats
    }

    public enum PlayInLuxuryBenifitType
    {
        eEnhancedDailyBonus
    }

    public enum eSCVideo
    {
    }
}
