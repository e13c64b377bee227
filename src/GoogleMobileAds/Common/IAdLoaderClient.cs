using System;

using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// LoadAd returns nothing. Its result arrives only through one of the two events, so subscribe
    /// before calling it, or an early result can be missed.
    /// </summary>
    internal interface IAdLoaderClient
    {
        /// <summary>
        /// Raised when an ad fails to load into the ad loader.
        /// </summary>
        event EventHandler<AdFailedToLoadEventArgs> OnAdFailedToLoad;

        /// <summary>
        /// Raised when the ad loader has a new custom template native ad to show.
        /// </summary>
        event EventHandler<CustomNativeEventArgs> OnCustomNativeTemplateAdLoaded;

        /// <summary>
        /// Loads the ad loader with the request.
        /// </summary>
        /// <param name="request">Request.</param>
        void LoadAd(AdRequest request);
    }
}
