// Stand-in for the game server's save of the player's state: LoadUserState reads a saved game of
// `Class.field = value` lines (a field of a field as `Class.field.field`) into the instances of the
// game's classes, and `PlayerPrefs.key = number` lines into PlayerPrefs.
using System;
using System.Collections;
using System.Globalization;
using System.Reflection;
using UnityEngine;

namespace StarChef
{
    public class SCUserStateManager
    {
        private static SCUserStateManager _instance;

        public bool mIsVisitingOthersRestaurent;
        public bool mIsFirstVisitToBot;
        public int mCollectibleToShowWhileFriendVisit;

        public static SCUserStateManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SCUserStateManager();
                }
                return _instance;
            }
        }

        public void LoadUserState(string[] inLines)
        {
            foreach (string lLine in inLines)
            {
                string lTrimmed = lLine.Trim();
                if (lTrimmed.Length == 0 || lTrimmed.StartsWith("#"))
                {
                    continue;
                }
                int lEquals = lTrimmed.IndexOf('=');
                string[] lPath = lTrimmed.Substring(0, lEquals).Trim().Split('.');
                string lValue = lTrimmed.Substring(lEquals + 1).Trim();
                if (lPath[0] == "PlayerPrefs")
                {
                    PlayerPrefs.SetInt(lPath[1], int.Parse(lValue, CultureInfo.InvariantCulture));
                    continue;
                }
                object lTarget = GetInstance(Type.GetType("StarChef." + lPath[0], true));
                for (int i = 1; i < lPath.Length - 1; i++)
                {
                    lTarget = lTarget.GetType().GetField(lPath[i]).GetValue(lTarget);
                }
                FieldInfo lField = lTarget.GetType().GetField(lPath[lPath.Length - 1]);
                object lCurrent = lField.GetValue(lTarget);
                Type[] lArguments = lField.FieldType.GetGenericArguments();
                if (lCurrent is IDictionary)
                {
                    string[] lPair = lValue.Split(':');
                    ((IDictionary)lCurrent)[ToValue(lPair[0].Trim(), lArguments[0])] = ToValue(lPair[1].Trim(), lArguments[1]);
                }
                else if (lCurrent is IList)
                {
                    ((IList)lCurrent).Add(ToValue(lValue, lArguments[0]));
                }
                else
                {
                    lField.SetValue(lTarget, ToValue(lValue, lField.FieldType));
                }
            }
        }

        private static object GetInstance(Type inType)
        {
            PropertyInfo lProperty = inType.GetProperty("Instance", BindingFlags.Public | BindingFlags.Static);
            if (lProperty != null)
            {
                return lProperty.GetValue(null);
            }
            return inType.GetMethod("Instance", BindingFlags.Public | BindingFlags.Static, Type.EmptyTypes).Invoke(null, null);
        }

        private static object ToValue(string inText, Type inType)
        {
            if (inType.IsEnum)
            {
                return Enum.Parse(inType, inText);
            }
            return Convert.ChangeType(inText, inType, CultureInfo.InvariantCulture);
        }

        public bool IsVisitingOthersRestaurent()
        {
            return mIsVisitingOthersRestaurent;
        }

        public bool CheckIsFirstVisitToBot()
        {
            return mIsFirstVisitToBot;
        }

        public int GetCollectibleToShowWhileFriendVisit()
        {
            return mCollectibleToShowWhileFriendVisit;
        }

        public void SetCollectibleToShowWhileFriendVisit(int inCollectible)
        {
            Debug.Log("SCUserStateManager.SetCollectibleToShowWhileFriendVisit " + inCollectible);
            mCollectibleToShowWhileFriendVisit = inCollectible;
        }

        public void CommunicateForServerCreditFromSupport(bool inHasCredit)
        {
            Debug.Log("SCUserStateManager.CommunicateForServerCreditFromSupport " + inHasCredit);
        }

        public void DoImmediateSave()
        {
            Debug.Log("SCUserStateManager.DoImmediateSave");
        }

        public void SaveUserStateForPlayer(bool inIsImmediate)
        {
            Debug.Log("SCUserStateManager.SaveUserStateForPlayer " + inIsImmediate);
        }
    }
}
