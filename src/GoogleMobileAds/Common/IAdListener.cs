namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Interface for receiving ad lifecycle notifications.
    /// </summary>
    internal interface IAdListener
    {
        /// <summary>
        /// Called when an ad request has successfully loaded an ad.
        /// </summary>
        void FireAdLoaded();

        /// <summary>
        /// Called when an ad request failed to load an ad.
        /// </summary>
        void FireAdFailedToLoad(string message);

        /// <summary>
        /// Called just before presenting an overlay that covers the screen.
        /// </summary>
        void FireAdOpened();

        /// <summary>
        /// Called just before dismissing the overlay.
        /// </summary>
        void FireAdClosing();

        /// <summary>
        /// Called when the ad is closed.
        /// </summary>
        void FireAdClosed();

        /// <summary>
        /// Called when the ad click caused the user to leave the application.
        /// </summary>
        void FireAdLeftApplication();
    }
}
