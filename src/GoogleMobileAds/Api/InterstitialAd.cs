/*
 * Wraps a full-screen ad around a client object that does the work, each public method forwarding
 * to it. The client gets this ad as its listener and reports back through IAdListener. Of those
 * callbacks only the close is passed on, as the AdClosed event; the rest are ignored.
 */
using System;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
    /// <summary>
    /// A full-screen ad, shown when the game asks once it has loaded.
    /// </summary>
    public class InterstitialAd : IAdListener
    {
        private IGoogleMobileAdsInterstitialClient client;

        /// <summary>
        /// Raised when the ad is closed.
        /// </summary>
        public event EventHandler<EventArgs> AdClosed;

        public InterstitialAd(string adUnitId)
        {
            // Passes itself as the listener, so the client's close callback reaches FireAdClosed
            // below.
            client = new AdServiceClient(this);
            client.CreateInterstitialAd(adUnitId);
        }

        public void LoadAd(AdRequest request)
        {
            client.LoadAd(request);
        }

        public bool IsLoaded()
        {
            return client.IsLoaded();
        }

        public void Show()
        {
            client.ShowInterstitial();
        }

        public void Destroy()
        {
            client.DestroyInterstitial();
        }

        void IAdListener.FireAdClosed()
        {
            // With no subscribers the event is null, and the close is dropped.
            if (AdClosed != null)
            {
                AdClosed(this, EventArgs.Empty);
            }
        }

        void IAdListener.FireAdLoaded() { }
        void IAdListener.FireAdFailedToLoad(string message) { }
        void IAdListener.FireAdOpened() { }
        void IAdListener.FireAdClosing() { }
        void IAdListener.FireAdLeftApplication() { }
    }
}
