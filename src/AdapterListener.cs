using System;

/// <summary>
/// Holds the callbacks of one ad. Each setter stores one callback and returns the listener, so the
/// setters can be chained.
/// </summary>
public class AdapterListener
{
    public Action beforeShowAd;
    public Action afterShowAd;
    public Action rewardComplete;
    public Action rewardDismissed;

    public AdapterListener setBeforeShowAd(Action action)
    {
        beforeShowAd = action;
        return this;
    }

    public AdapterListener setAfterShowAd(Action action)
    {
        afterShowAd = action;
        return this;
    }

    public AdapterListener setRewardComplete(Action action)
    {
        rewardComplete = action;
        return this;
    }

    public AdapterListener setewardDismissed(Action action)
    {
        rewardDismissed = action;
        return this;
    }
}
