// Stand-in for the Unity engine, which does not run here: only the members that StarChef's
// scripts, its start and its tests call. MonoBehaviour.RunFrame plays the engine's frame loop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x;
        public float y;
        public float z;

        public Vector3(float inX, float inY, float inZ)
        {
            x = inX;
            y = inY;
            z = inZ;
        }
    }

    public class Transform
    {
        public Vector3 localPosition;
    }

    public class GameObject
    {
        public string name;
        public Transform transform = new Transform();
        private bool mActive = true;

        public GameObject(string inName)
        {
            name = inName;
        }

        public bool activeSelf
        {
            get { return mActive; }
        }

        /// <summary>
        /// Unity also calls OnEnable or OnDisable here; this only sets the flag.
        /// </summary>
        public void SetActive(bool inValue)
        {
            mActive = inValue;
        }

        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T lComponent = new T();
            lComponent.gameObject = this;
            MonoBehaviour.Added(lComponent);
            return lComponent;
        }
    }

    public class MonoBehaviour
    {
        private class Routine
        {
            public IEnumerator mSteps;
            public int mResumeFrame;
            public float mResumeTime;
        }

        private static List<MonoBehaviour> mNotStarted = new List<MonoBehaviour>();
        private static List<Routine> mRoutines = new List<Routine>();
        private static int mFrame;

        public GameObject gameObject;

        public Transform transform
        {
            get { return gameObject.transform; }
        }

        // Runs the coroutine to its first yield at once.
        public void StartCoroutine(IEnumerator inRoutine)
        {
            Routine lRoutine = new Routine();
            lRoutine.mSteps = inRoutine;
            mRoutines.Add(lRoutine);
            Resume(lRoutine);
        }

        // One frame of the engine: time moves on, new behaviours start, and every coroutine whose
        // wait is over resumes. Answers whether anything is left to run.
        public static bool RunFrame(float inDeltaTime)
        {
            mFrame++;
            Time.time += inDeltaTime;
            foreach (MonoBehaviour lBehaviour in mNotStarted.ToArray())
            {
                mNotStarted.Remove(lBehaviour);
                // Unity would run a Start that returns IEnumerator as a coroutine; here Invoke
                // drops the iterator, so its body never runs.
                Call(lBehaviour, "Start");
            }
            // No Update is called, unlike Unity's frame loop.
            foreach (Routine lRoutine in mRoutines.ToArray())
            {
                if (mFrame >= lRoutine.mResumeFrame && Time.time >= lRoutine.mResumeTime)
                {
                    Resume(lRoutine);
                }
            }
            return mRoutines.Count > 0 || mNotStarted.Count > 0;
        }

        internal static void Added(MonoBehaviour inBehaviour)
        {
            // Awake runs even when the object is inactive, where Unity waits until it is
            // activated.
            Call(inBehaviour, "Awake");
            mNotStarted.Add(inBehaviour);
        }

        private static void Call(MonoBehaviour inBehaviour, string inMethod)
        {
            MethodInfo lMethod = inBehaviour.GetType().GetMethod(inMethod, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes);
            if (lMethod != null)
            {
                lMethod.Invoke(inBehaviour, null);
            }
        }

        private static void Resume(Routine inRoutine)
        {
            if (!inRoutine.mSteps.MoveNext())
            {
                mRoutines.Remove(inRoutine);
                return;
            }
            // Any yield other than WaitForSeconds waits one frame; Unity waits for a yielded
            // nested IEnumerator or Coroutine to finish.
            WaitForSeconds lWait = inRoutine.mSteps.Current as WaitForSeconds;
            inRoutine.mResumeFrame = mFrame + 1;
            inRoutine.mResumeTime = Time.time + (lWait != null ? lWait.mSeconds : 0.0f);
        }
    }

    public class WaitForSeconds
    {
        internal float mSeconds;

        public WaitForSeconds(float inSeconds)
        {
            mSeconds = inSeconds;
        }
    }

    public static class Time
    {
        public static float time { get; internal set; }
    }

    public static class Mathf
    {
        public static float Abs(float inValue)
        {
            return Math.Abs(inValue);
        }
    }

    public static class Random
    {
        private static System.Random mRandom = new System.Random();

        public static float value
        {
            // NextDouble never gives 1, while Unity's Random.value can return 1.0.
            get { return (float)mRandom.NextDouble(); }
        }
    }

    // Kept in memory for the run.
    public static class PlayerPrefs
    {
        private static Dictionary<string, int> mValues = new Dictionary<string, int>();

        public static int GetInt(string inKey)
        {
            return GetInt(inKey, 0);
        }

        public static int GetInt(string inKey, int inDefault)
        {
            int lValue;
            return mValues.TryGetValue(inKey, out lValue) ? lValue : inDefault;
        }

        public static void SetInt(string inKey, int inValue)
        {
            mValues[inKey] = inValue;
        }

        public static bool HasKey(string inKey)
        {
            return mValues.ContainsKey(inKey);
        }
    }

    // Prints each line with the game time, and keeps it for the tests.
    public static class Debug
    {
        public static List<string> mLines = new List<string>();

        public static void Log(object inMessage)
        {
            string lLine = "[" + Time.time.ToString("F2", CultureInfo.InvariantCulture) + "] " + inMessage;
            mLines.Add(lLine);
            Console.WriteLine(lLine);
        }
    }
}

namespace UnityEngine.UI
{
    public class Button : MonoBehaviour
    {
    }

    public class Text : MonoBehaviour
    {
    }
}

namespace Starlite
{
}

namespace SimpleFramework.Service
{
}
