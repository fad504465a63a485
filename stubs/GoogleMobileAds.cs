// Stand-in for the Google Mobile Ads plug-in: no ad service, only what AdsManager calls.
using System;

namespace GoogleMobileAds.Api;

public class AdRequest
{
    public class Builder
    {
        public AdRequest Build() => new AdRequest();
    }
}

public class InterstitialAd
{
    public static InterstitialAd OnScreen;
    public int loads;
    public event EventHandler<EventArgs> OnAdClosed;

    public InterstitialAd(string adUnitId) { }

    public void LoadAd(AdRequest request) => loads++;
    public bool IsLoaded() => loads > 0 && OnScreen != this;
    public void Show() => OnScreen = this;

    // The user's tap on the ad's close button.
    public void Close()
    {
        OnScreen = null;
        OnAdClosed?.Invoke(this, EventArgs.Empty);
    }
}
