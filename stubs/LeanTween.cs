// Stand-in for the LeanTween animation library: the delayed call that StarChef uses.
using Neuron;

public class LeanTween
{
    public static void delayedCall(float inDelay, System.Action inAction)
    {
        CTimeManager.Instance().PerformSelectorOnObjectAfterDelay(new CSelector(inAction), null, inDelay);
    }
}
