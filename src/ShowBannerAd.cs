/*
 * Shows a top smart banner from the Google Mobile Ads SDK when the object starts, unless
 * GameInformation.noAdsBool is set, and destroys the banner along with the object.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class ShowBannerAd : MonoBehaviour {

    BannerView bannerAd;
    // Use this for initialization
    void Start ()
    {
        if(GameInformation.noAdsBool == false)
        {
            showBannerAd();
        }        
    }

    private void showBannerAd()
    {
        string bannerIdAndroid = "YOUR_BANNER_AD_UNIT_ID";
        AdRequest requestAndroid = new AdRequest.Builder().Build();
        bannerAd = new BannerView(bannerIdAndroid, AdSize.SmartBanner, AdPosition.Top);
        bannerAd.LoadAd(requestAndroid);
    }
    void OnDestroy()
    {
        // bannerAd stays null when Start skipped the banner.
        if (bannerAd != null)
        {
            bannerAd.Destroy();
        }
    }
}
