/*
 * Builds the scene when Unity runs this component. Awake records the component as the shared
 * instance. Start then creates the top menu, an interface object with nine buttons at fixed
 * positions and the tile map, and hands the interface to SCUserInterfaceManager. It switches to
 * the friend scene when the user state reports a visit, then runs the interface's synchronous
 * loading step and starts the tile map's and the interface's loading coroutines, in that order.
 */
using UnityEngine;
using UnityEngine.UI;

namespace StarChef
{
    /// <summary>
    /// The start: builds what the scene holds (the top menu, the interface with its buttons and
    /// panels, the terrain), hands the interface on and starts both loading sequences.
    /// </summary>
    public class SceneHandler : MonoBehaviour
    {
        private static SceneHandler _instance;

        public SCTopMenu mTopMenu;

        /// <summary>
        /// Returns null until Awake has run; if several of these components exist, the one whose
        /// Awake ran last is returned.
        /// </summary>
        public static SceneHandler Instance()
        {
            return _instance;
        }

        void Awake()
        {
            _instance = this;
        }

        void Start()
        {
            mTopMenu = new SCTopMenu();

            UserInterfaceScene lInterface = new GameObject("UserInterfaceScene").AddComponent<UserInterfaceScene>();
            lInterface.mVIPStatusButton = CreateButton("VIPStatusButton", 0.0f, 300.0f);
            lInterface.mVIPIntroDlgBtn = CreateButton("VIPIntroDlgBtn", 100.0f, 300.0f);
            lInterface.mCaterTruckButton = CreateButton("CaterTruckButton", 200.0f, 300.0f);
            // The bottom bar, right to left.
            lInterface.mSocialButton = CreateButton("SocialButton", 400.0f, -300.0f);
            lInterface.mSettingButton = CreateButton("SettingButton", 300.0f, -300.0f);
            lInterface.mRedesignBtn = CreateButton("RedesignBtn", 200.0f, -300.0f);
            lInterface.mMailToUsButton = CreateButton("MailToUsButton", 100.0f, -300.0f);
            lInterface.mNewsLetterButton = CreateButton("NewsLetterButton", 0.0f, -300.0f);
            lInterface.mReferFriendButton = CreateButton("ReferFriendButton", -100.0f, -300.0f);
            // These are read right after CreateButton sets the positions, so they equal the given
            // coordinates, for example (400, -300, 0) for the social button.
            lInterface.mSocialButtonInitPos = lInterface.mSocialButton.transform.localPosition;
            lInterface.mSettingButtonInitPos = lInterface.mSettingButton.transform.localPosition;
            lInterface.mRedesignBtnInitPos = lInterface.mRedesignBtn.transform.localPosition;
            lInterface.mMailToUsBtnInitPos = lInterface.mMailToUsButton.transform.localPosition;
            lInterface.mNewsBtnInitPos = lInterface.mNewsLetterButton.transform.localPosition;
            lInterface.mReferFriendBtnInitPos = lInterface.mReferFriendButton.transform.localPosition;
            lInterface.mSocialRequestIcon = new GameObject("SocialRequestIcon");
            lInterface.mChefHatsPanel = new SCChefHatsPanel();
            lInterface.mBoosterPackPanelRef = new SCBoosterPackPanel();

            SCTileMapScene lTileMapScene = new GameObject("SCTileMapScene").AddComponent<SCTileMapScene>();

            // Registering before the loading calls below means any of them that asks
            // SCUserInterfaceManager for the interface gets this one rather than null.
            SCUserInterfaceManager.Instance().SetUserInterfaceScene(lInterface);
            // The scene is chosen before any loading runs, so every loading step sees it; when no
            // visit is reported, the current scene is left as it was.
            if (SCUserStateManager.Instance.IsVisitingOthersRestaurent())
            {
                SCUserSceneManager.Instance().SetCurrentUserScene(SCUserSceneTag.eSCUserSceneFriend);
            }
            lInterface.GameUserStateLoadingCompleted();
            // Unity runs a started coroutine at once until its first yield, so the tile map's
            // sequence gets its first step ahead of the interface's sequence.
            lTileMapScene.StartCoroutine(lTileMapScene.GameLoadingCompleted_parallel());
            lInterface.StartCoroutine(lInterface.GameLoadingCompleted_parallel());
        }

        /// <summary>
        /// The new object has no parent, so its local position is also its world position, and z is
        /// always 0.
        /// </summary>
        private Button CreateButton(string inName, float inX, float inY)
        {
            Button lButton = new GameObject(inName).AddComponent<Button>();
            lButton.transform.localPosition = new Vector3(inX, inY, 0.0f);
            return lButton;
        }
    }
}
