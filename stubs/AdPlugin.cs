// Stand-in for the ad plug-in, which is outside code: no ad network is reached. Showing an ad
// writes one line naming its type.
using System;

public static class AdPlugin
{
    /// <summary>
    /// Set by the host's side: the player closes the next ad before its end.
    /// </summary>
    public static bool closeNextAdEarly;

    /// <summary>
    /// Returns whether the player watched the ad to the end.
    /// </summary>
    public static bool showAd(EnuAdType type)
    {
        Console.WriteLine("ad " + type);
        bool watched = !closeNextAdEarly;
        closeNextAdEarly = false;
        return watched;
    }
}
