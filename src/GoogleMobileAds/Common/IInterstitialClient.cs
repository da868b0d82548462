#region

using System;

#endregion

namespace GoogleMobileAds.Common
{
    public interface IInterstitialClient
    {
        // You can register a OnAdLoaded event to get notified when the ad is loaded.
        event EventHandler<EventArgs> OnAdLoaded;

        // You can register a OnAdFailedToLoad event to get notified when the ad failed to load.
        event EventHandler<GoogleMobileAds.Api.AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // You can register a OnAdOpening event to get notified when the ad is about to be displayed.
        event EventHandler<EventArgs> OnAdOpening;

        // You can register a OnAdClosed event to get notified when the ad is closed..
        event EventHandler<EventArgs> OnAdClosed;

        // You can register a OnAdLeavingApplication event to get notified when the ad
        // leaves the application.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        /// <summary>
        /// The ad unit is fixed when the interstitial is created, and LoadAd then fetches content
        /// for it.
        /// </summary>
        void CreateInterstitialAd(string adUnitId);

        void LoadAd(GoogleMobileAds.Api.AdRequest request);

        /// <summary>
        /// Lets callers check readiness before ShowInterstitial, since load completion is signalled
        /// by OnAdLoaded.
        /// </summary>
        bool IsLoaded();

        void ShowInterstitial();

        void DestroyInterstitial();

    }
}
