// Stand-in for the Google Mobile Ads plug-in: it shows no ad, it only logs what it is asked.
using UnityEngine;

namespace GoogleMobileAds.Api
{
    public class BannerView
    {
        private readonly string adUnitId;

        public BannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            Debug.Log("BannerView " + adUnitId + ": " + adSize + " at " + position);
        }

        public void LoadAd(AdRequest request)
        {
            Debug.Log("BannerView " + adUnitId + ": load");
        }

        public void Destroy()
        {
            Debug.Log("BannerView " + adUnitId + ": destroy");
        }
    }
}
