/*
 * Keeps one shared ad controller: Awake registers it and requests an interstitial, which
 * ShowInterstitial shows only once loaded before requesting the next; RequestBanner destroys any
 * earlier banner first.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class AdsController : MonoBehaviour
{
    public static AdsController instance;
    public string bannerId, interstitialId;
    BannerView banner;
    InterstitialAd interstitial;

    void Awake()
    {
        instance = this;
        RequestInterstitial();
    }

    public void RequestBanner(AdSize size, AdPosition position)
    {
        banner?.Destroy();
        banner = new BannerView(bannerId, size, position);
        banner.LoadAd(new AdRequest());
    }

    public void ShowInterstitial()
    {
        // Throws before Awake, while interstitial is still null.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
            RequestInterstitial();
        }
    }

    void RequestInterstitial()
    {
        interstitial = new InterstitialAd(interstitialId);
        interstitial.LoadAd(new AdRequest());
    }
}
