// Stand-in for the maker's framework (Neuron): the selectors, the delayed-call timer, the geometry
// and the GameObject visibility helpers that StarChef calls.
using System.Collections;
using UnityEngine;

namespace Neuron
{
    public delegate void CSelector();
    public delegate void CSelectorWithParam(object inParam);

    public struct CPoint
    {
        public float x;
        public float y;
    }

    public struct CSize
    {
        public float width;
        public float height;
    }

    public static class CGeometry
    {
        public static CPoint CPointMake(float inX, float inY)
        {
            CPoint lPoint;
            lPoint.x = inX;
            lPoint.y = inY;
            return lPoint;
        }
    }

    // Calls each selector once, its delay in game time later; equal delays in the order scheduled.
    public class CTimeManager : MonoBehaviour
    {
        private static CTimeManager _instance;

        public static CTimeManager Instance()
        {
            if (_instance == null)
            {
                _instance = new CTimeManager();
            }
            return _instance;
        }

        public void PerformSelectorOnObjectAfterDelay(CSelector inSelector, object inTarget, float inDelay)
        {
            StartCoroutine(CallAfterDelay(inSelector, inDelay));
        }

        private IEnumerator CallAfterDelay(CSelector inSelector, float inDelay)
        {
            yield return new WaitForSeconds(inDelay);
            inSelector();
        }
    }

    public static class GameObjectExtensions
    {
        public static bool IsVisible(this GameObject inObject)
        {
            return inObject.activeSelf;
        }

        public static void SetIsVisible(this GameObject inObject, bool inVisible)
        {
            inObject.SetActive(inVisible);
        }
    }
}
