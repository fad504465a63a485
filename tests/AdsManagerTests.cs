using GoogleMobileAds.Api;
using Xunit;

public class AdsManagerTests
{
    [Fact]
    public void FirstBecomesInstanceAndSecondDestroysItself()
    {
        // Instance is static, so each test clears it first; a leftover manager would make the new
        // one destroy itself.
        AdsManager.Instance = null;
        var first = new AdsManager();
        var second = new AdsManager();
        Assert.Same(first, AdsManager.Instance);
        Assert.True(second.gameObject.destroyed);
    }

    [Fact]
    public void ShowsReadyAdAndReloadsOncePerClose()
    {
        AdsManager.Instance = null;
        new AdsManager();
        AdsManager.Instance.ShowInterstitial();
        var ad = InterstitialAd.OnScreen;
        Assert.Equal(2, ad.loads);
        // The ad is still on screen, so the stub's IsLoaded reports false here.
        AdsManager.Instance.ShowInterstitial();
        Assert.Equal(2, ad.loads);
        ad.Close();
        Assert.Null(InterstitialAd.OnScreen);
        Assert.Equal(3, ad.loads);
    }
}
