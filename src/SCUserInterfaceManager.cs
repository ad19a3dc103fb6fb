namespace StarChef
{
    /// <summary>
    /// Holds the interface scene that the start hands it, for the code that has no reference.
    /// </summary>
    public class SCUserInterfaceManager
    {
        private static SCUserInterfaceManager _instance;
        private UserInterfaceScene mUserInterfaceScene;

        public static SCUserInterfaceManager Instance()
        {
            if (_instance == null)
            {
                _instance = new SCUserInterfaceManager();
            }
            return _instance;
        }

        public UserInterfaceScene GetUserInterfaceScene()
        {
            return mUserInterfaceScene;
        }

        public void SetUserInterfaceScene(UserInterfaceScene inUserInterfaceScene)
        {
            mUserInterfaceScene = inUserInterfaceScene;
        }
    }
}
