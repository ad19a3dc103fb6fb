// Stand-in for the half of SCUserDetailsManager that is not in this source: its level-up, login
// bonus and friend-visit checks, each logging its call.
using UnityEngine;

namespace StarChef
{
    public partial class SCUserDetailsManager
    {
        public void CheckForLevelUp()
        {
            Debug.Log("SCUserDetailsManager.CheckForLevelUp");
        }

        public void CheckifCanShowFBLoginBonus()
        {
            Debug.Log("SCUserDetailsManager.CheckifCanShowFBLoginBonus");
        }

        public void UpdateCollectiblesFromFriendVisit()
        {
            Debug.Log("SCUserDetailsManager.UpdateCollectiblesFromFriendVisit");
        }
    }
}
