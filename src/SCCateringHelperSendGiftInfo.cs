namespace StarChef
{
    /// <summary>
    /// A thank-you gift owed to a helper of a catering truck.
    /// </summary>
    public class SCCateringHelperSendGiftInfo
    {
        private int mTruckId;

        public SCCateringHelperSendGiftInfo(int inTruckId)
        {
            mTruckId = inTruckId;
        }

        public int GetTruckId()
        {
            return mTruckId;
        }
    }
}
