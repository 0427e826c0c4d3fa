using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface abstracting a GoogleMobileAds banner client.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// <summary>
        /// Creates a banner view with the specified parameters.
        /// </summary>
        /// <param name="adUnitId">The Ad Unit ID.
        /// </param>
        /// <param name="adSize">The <see cref="GoogleMobileAds.Api.AdSize"/> of the
        /// banner view.</param>
        /// <param name="position">The
        /// <see cref="GoogleMobileAds.Api.AdPosition"/> of the banner view.</param>
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// <summary>
        /// Loads a banner ad using the specified <see cref="GoogleMobileAds.Api.AdRequest"/>.
        /// </summary>
        /// <param name="request">The <see cref="GoogleMobileAds.Api.AdRequest"/> to use when loading
        /// the ad.</param>
        void LoadAd(AdRequest request);

        /// <summary>
        /// Shows the banner view on the screen.
        /// </summary>
        void ShowBannerView();

        /// <summary>
        /// Hides the banner view from the screen.
        /// </summary>
        void HideBannerView();

        /// <summary>
        /// Destroys the banner view.
        /// </summary>
        void DestroyBannerView();
    }
}
