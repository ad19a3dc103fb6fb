// Stand-in for the game's VIP manager. VIP time is bought, so it is not active and no VIP reward
// is pending unless a test's own call says otherwise.
using UnityEngine;

namespace StarChef
{
    public class SCVIPManager
    {
        private static SCVIPManager _instance;
        private bool mIsVIPTimeActive = false;
        private bool mIsVIPRewardCollected = true;

        public static SCVIPManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCVIPManager();
                }
                return _instance;
            }
        }

        public bool IsVIPTimeActive()
        {
            return mIsVIPTimeActive;
        }

        public bool IsVIPRewardCollected()
        {
            return mIsVIPRewardCollected;
        }

        public void SetVIPTimeActive(bool inIsActive)
        {
            mIsVIPTimeActive = inIsActive;
        }

        public void SetVIPRewardCollected(bool inIsCollected)
        {
            mIsVIPRewardCollected = inIsCollected;
        }

        public void UpdateVIPLoungeInTerrain()
        {
            Debug.Log("SCVIPManager.UpdateVIPLoungeInTerrain");
        }
    }
}
