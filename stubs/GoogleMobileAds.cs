// Stand-in for the Google Mobile Ads plug-in: no network, no ads.
#pragma warning disable CS9113
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public enum AdPosition { Bottom }
    public class AdSize { public static AdSize Banner = new(); }
    public class AdRequest { }
    public class BannerView(string adUnitId, AdSize size, AdPosition position)
    {
        public void LoadAd(AdRequest request) => Debug.Log("banner at " + position);
        public void Destroy() { }
    }
    public class InterstitialAd(string adUnitId)
    {
        bool loaded;
        /// <summary>
        /// Loaded at once here; the real plug-in loads asynchronously.
        /// </summary>
        public void LoadAd(AdRequest request) => loaded = true;
        public bool IsLoaded() => loaded;
        public void Show() => Debug.Log("interstitial");
    }
}
