/*
 * Keeps one persistent object across scene loads that loads a Google Mobile Ads interstitial at
 * startup and shows it on demand. Awake claims the static Instance or destroys duplicates.
 * ShowInterstitial shows a loaded ad, requests the next one, and hooks the close event so the ad
 * reloads after dismissal.
 */
using GoogleMobileAds.Api;
using UnityEngine;

public class AdsManager : MonoBehaviour
{
    #region SINGLETON
    public static AdsManager Instance { get; set; }

    private void Awake()
    {
        if(Instance == null)
        {
            Instance = this;
        }
        else
        {
            // A second copy returns here before loading anything, so only the first instance
            // creates and loads an ad.
            Destroy(gameObject); 
            return;
        }
        DontDestroyOnLoad(gameObject);
        interstitialAd = new InterstitialAd(InterstitialAdId);
        request = new AdRequest.Builder().Build();
        interstitialAd.LoadAd(request);
    }
    #endregion

    private InterstitialAd interstitialAd;
    private AdRequest request;
    private string InterstitialAdId = "YOUR_INTERSTITIAL_AD_UNIT_ID";

    public void ShowInterstitial()
    {
        if (interstitialAd.IsLoaded())
        {
            interstitialAd.Show();
            print("Interstitial Loaded and Showed");
            // request interstitial once again after show-up
            request = new AdRequest.Builder().Build();
            interstitialAd.LoadAd(request);
        }
        // Unsubscribing first keeps one handler attached however often this is called.
        interstitialAd.OnAdClosed -= Interstitial_onAdClosed;
        interstitialAd.OnAdClosed += Interstitial_onAdClosed;
    }

    private void Interstitial_onAdClosed(object sender, System.EventArgs e)
    {
        interstitialAd.LoadAd(request);
    }

}
