/*
 * Requests a top smart banner with a default ad request at scene start, and destroys it when this
 * object is destroyed.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class reklam_top : MonoBehaviour {

	private BannerView bannerView;

	void Start () {
		bannerView = new BannerView ("ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Top);
		AdRequest request = new AdRequest.Builder ().Build ();
		bannerView.LoadAd (request);
	}

	void OnDestroy () {
		bannerView.Destroy ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
