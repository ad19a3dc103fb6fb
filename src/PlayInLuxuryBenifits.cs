namespace StarChef
{
    /// <summary>
    /// A play-in-luxury benefit. It is active only while its subscription is paid, which the
    /// store reports; nothing here grants it.
    /// </summary>
    public class PlayInLuxuryBenifits
    {
        public bool mIsPILBenefitAddedToBooster;
        private bool mIsActive;

        public bool IsPILBenefitAddedToBooster()
        {
            return mIsPILBenefitAddedToBooster;
        }

        public bool IsActive()
        {
            return mIsActive;
        }

        public void SetIsActive(bool inIsActive)
        {
            mIsActive = inIsActive;
        }
    }
}
