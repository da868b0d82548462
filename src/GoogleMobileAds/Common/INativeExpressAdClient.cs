#region

using System;

#endregion

namespace GoogleMobileAds.Common
{
    public interface INativeExpressAdClient
    {
        // You can register a OnAdLoaded event to get notified when the ad is loaded.
        event EventHandler<EventArgs> OnAdLoaded;

        // You can register a OnAdFailedToLoad event to get notified when the ad failed to load.
        event EventHandler<GoogleMobileAds.Api.AdFailedToLoadEventArgs> OnAdFailedToLoad;

        // You can register a OnAdOpening event to be notified when ad is clicked.
        event EventHandler<EventArgs> OnAdOpening;

        // You can register a OnAdClosed event to be notified when the ad closed.
        event EventHandler<EventArgs> OnAdClosed;

        // You can register a OnAdLeavingApplication event to be notified when the ad causes
        // the application to move to the background.
        event EventHandler<EventArgs> OnAdLeavingApplication;

        /// <summary>
        /// Places the view at a preset AdPosition.
        /// </summary>
        void CreateNativeExpressAdView(string adUnitId, GoogleMobileAds.Api.AdSize adSize,
            GoogleMobileAds.Api.AdPosition position);

        /// <summary>
        /// Places the view at explicit x and y coordinates instead of a preset position.
        /// </summary>
        void CreateNativeExpressAdView(string adUnitId, GoogleMobileAds.Api.AdSize adSize, int x, int y);

        /// <summary>
        /// Success or failure arrives through OnAdLoaded or OnAdFailedToLoad, not a return value.
        /// </summary>
        void LoadAd(GoogleMobileAds.Api.AdRequest request);

        void ShowNativeExpressAdView();

        void HideNativeExpressAdView();

        void DestroyNativeExpressAdView();
    }
}
