using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface abstracting a GoogleMobileAds interstitial ads client.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// <summary>
        /// Creates an interstitial ad.
        /// </summary>
        /// <param name="adUnitId">The Ad Unit ID.
        /// </param>
        void CreateInterstitialAd(string adUnitId);

        /// <summary>
        /// Loads an interstitial ad using the specified <see cref="GoogleMobileAds.Api.AdRequest"/>.
        /// </summary>
        /// <param name="request">The <see cref="GoogleMobileAds.Api.AdRequest"/> to use when loading
        /// the ad.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Returns true if the ad has loaded and is ready to be shown.
        /// </summary>
        bool IsLoaded();

        /// <summary>
        /// Shows the ad.
        /// </summary>
        void ShowInterstitial();

        /// <summary>
        /// Destroys the ad. Should be called when the ad object represented by this
        /// <see cref="GoogleMobileAds.Api.InterstitialAd"/> is no longer needed.
        /// </summary>
        void DestroyInterstitial();
    }
}
