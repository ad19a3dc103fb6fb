using System.Collections.Generic;

namespace StarChef
{
    /// <summary>
    /// One recipe of an order, its count, and the hints given per item.
    /// </summary>
    public class SCDeliverableItem
    {
        public uint mRecipeID;
        public int mCount;
        public Dictionary<int, int> mItemHintInfos = new Dictionary<int, int>();

        public SCDeliverableItem(uint inRecipeID, int inCount)
        {
            mRecipeID = inRecipeID;
            mCount = inCount;
        }
    }
}
