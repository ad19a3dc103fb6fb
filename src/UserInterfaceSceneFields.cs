using UnityEngine;
using UnityEngine.UI;

namespace StarChef
{
    /// <summary>
    /// The interface's buttons, panels and state that the scene hands in or the loading sets.
    /// </summary>
    public partial class UserInterfaceScene
    {
        public Button mVIPStatusButton;
        public Button mVIPIntroDlgBtn;
        public Button mCaterTruckButton;
        public Button mSettingButton;
        public Button mSocialButton;
        public Button mMailToUsButton;
        public Button mRedesignBtn;
        public Button mNewsLetterButton;
        public Button mReferFriendButton;
        public GameObject mSocialRequestIcon;

        // Where the bottom bar's buttons stood when the scene was laid out.
        public Vector3 mSettingButtonInitPos;
        public Vector3 mRedesignBtnInitPos;
        public Vector3 mSocialButtonInitPos;
        public Vector3 mMailToUsBtnInitPos;
        public Vector3 mNewsBtnInitPos;
        public Vector3 mReferFriendBtnInitPos;

        public SCBoosterPackPanel mBoosterPackPanelRef;
        public SCChefHatsPanel mChefHatsPanel;

        public bool mHasSetVIPCrown;
        public bool mShouldShowVIPCrown;
        public bool mShouldShowVIPCrownBeizerAnimation;
        public bool mFBorGPGSLoginReminderShown;
        public bool mAskUserToEnterRestaurantName;
        // True on a fresh launch of the app.
        public bool mIsForceQuitAndLaunch = true;
    }
}
