/*
 * Keeps one shared record of which user scene is current, starting as the self scene; callers get
 * the shared object through Instance() and then read or replace the scene tag.
 */
using UnityEngine;

namespace StarChef
{
    public class SCUserSceneManager
    {
        protected SCUserSceneTag mCurrentUserScene;
        private static SCUserSceneManager _instance;

        public SCUserSceneManager()
        {
            mCurrentUserScene = SCUserSceneTag.eSCUserSceneSelf;
        }

        public static SCUserSceneManager Instance()
        {
            // Created on first request, so every later call returns this same object.
            if ( _instance == null )
            {
                _instance = new SCUserSceneManager();
            }

            return _instance;
        }

        public SCUserSceneTag GetCurrentUserScene()
        {
            return mCurrentUserScene;
        }

        public void SetCurrentUserScene( SCUserSceneTag inUserScene )
        {
            mCurrentUserScene = inUserScene;
        }
    }
}
