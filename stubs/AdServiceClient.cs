// Stand-in for the Google Mobile Ads service, which is not rebuilt here: an ad loads at once with no network,
// each ad shown or destroyed is printed as a line, and a shown interstitial is closed at once by its viewer.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal class AdServiceClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
    {
        private IAdListener listener;
        private string adUnitId;
        private AdPosition? bannerPosition;
        private bool loaded;

        public AdServiceClient(IAdListener listener)
        {
            this.listener = listener;
        }

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            this.adUnitId = adUnitId;
            bannerPosition = position;
        }

        public void CreateInterstitialAd(string adUnitId)
        {
            this.adUnitId = adUnitId;
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            if (bannerPosition != null)
            {
                Console.WriteLine("[ad] banner " + adUnitId + " at " + bannerPosition);
            }
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void ShowInterstitial()
        {
            Console.WriteLine("[ad] interstitial " + adUnitId);
            loaded = false;
            listener.FireAdOpened();
            listener.FireAdClosing();
            listener.FireAdClosed();
        }

        public void ShowBannerView() { }
        public void HideBannerView() { }
        public void DestroyBannerView() { Console.WriteLine("[ad] banner " + adUnitId + " destroyed"); }
        public void DestroyInterstitial() { Console.WriteLine("[ad] interstitial " + adUnitId + " destroyed"); }
    }
}
