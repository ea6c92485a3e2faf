using UnityEngine;

/// <summary>
/// Hands ads to the ad plug-in and runs the listener's callbacks around each one.
/// </summary>
public class AndroidAdapter
{
    public static AndroidAdapter instance = new AndroidAdapter();

    public void showInterstitial(AdapterListener listener)
    {
        show(EnuAdType.INTERSTITIAL, listener);
    }

    public void showReward(AdapterListener listener)
    {
        show(EnuAdType.REWAR, listener);
    }

    /// <summary>
    /// A rewarded ad calls rewardComplete when the player watched it to the end and
    /// rewardDismissed when not; an interstitial calls neither.
    /// </summary>
    private void show(EnuAdType type, AdapterListener listener)
    {
        listener.beforeShowAd();
        bool watched = AdPlugin.showAd(type);
        if (type == EnuAdType.REWAR)
        {
            if (watched)
            {
                listener.rewardComplete();
            }
            else
            {
                listener.rewardDismissed();
            }
        }
        listener.afterShowAd();
    }

    public void AdFiled()
    {
        Debug.Log("The ad was not watched to the end, so it gave no reward.");
    }
}
