// Plays the engine's part.
new AdsManager();
AdsManager.Instance.ShowInterstitial();
GoogleMobileAds.Api.InterstitialAd.OnScreen.Close();
AdsManager.Instance.ShowInterstitial();
