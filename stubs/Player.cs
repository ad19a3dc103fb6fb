// Stand-in for the engine's player: reads the saved game named by the first argument, loads the
// scene through SceneHandler (the start) and runs frames of 1/30 s of game time until no
// coroutine, and so no delayed call, is left.
using System.IO;
using StarChef;
using UnityEngine;

public static class Player
{
    public static void Main(string[] inArgs)
    {
        Play(File.ReadAllLines(inArgs[0]));
    }

    public static void Play(string[] inSavedGame)
    {
        SCUserStateManager.Instance.LoadUserState(inSavedGame);
        new GameObject("SceneHandler").AddComponent<SceneHandler>();
        RunFrames();
    }

    public static void RunFrames()
    {
        while (MonoBehaviour.RunFrame(1.0f / 30.0f))
        {
        }
    }
}
