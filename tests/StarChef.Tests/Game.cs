using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using Xunit;

// The game's managers are singletons, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace StarChef.Tests
{
    /// <summary>
    /// Runs the game as the player does, from a fresh launch each test.
    /// </summary>
    internal static class Game
    {
        // Forgets every singleton, pending coroutine, preference and log line, and sets the game
        // time back to 0.
        public static void Reset()
        {
            foreach (Type lType in typeof(SceneHandler).Assembly.GetTypes())
            {
                if (lType.IsGenericTypeDefinition || lType.Name.StartsWith("<"))
                {
                    continue;
                }
                foreach (FieldInfo lField in lType.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (lField.IsLiteral || lField.IsInitOnly)
                    {
                        continue;
                    }
                    object lValue = lField.GetValue(null);
                    if (lField.FieldType == lType)
                    {
                        lField.SetValue(null, null);
                    }
                    else if (lField.FieldType.IsValueType)
                    {
                        lField.SetValue(null, Activator.CreateInstance(lField.FieldType));
                    }
                    else if (lValue is IList)
                    {
                        ((IList)lValue).Clear();
                    }
                    else if (lValue is IDictionary)
                    {
                        ((IDictionary)lValue).Clear();
                    }
                }
            }
        }

        // Reads the saved game's lines, loads the scene and runs every frame and delayed call.
        public static void Load(params string[] inLines)
        {
            Player.Play(inLines);
        }

        public static UserInterfaceScene Interface
        {
            get { return SCUserInterfaceManager.Instance().GetUserInterfaceScene(); }
        }

        public static int Count(string inText)
        {
            return Debug.mLines.FindAll(lLine => lLine.EndsWith("] " + inText)).Count;
        }

        // The game time at which the text was first logged.
        public static float TimeOf(string inText)
        {
            string lLine = Debug.mLines.Find(lEntry => lEntry.EndsWith("] " + inText));
            return float.Parse(lLine.Substring(1, lLine.IndexOf(']') - 1), CultureInfo.InvariantCulture);
        }
    }
}
