/*
 * Loads an interstitial ad at start and shows it once as soon as it is ready, then requests a
 * fresh ad every time one is closed.
 */
using UnityEngine;
using GoogleMobileAds.Api;
using System.Collections;

public class ReklamGecis : MonoBehaviour {

	private InterstitialAd reklamObjesi;

	void Start () {
		reklamObjesi = new InterstitialAd ("ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID");
		this.reklamObjesi.AdClosed += YeniReklamAl;
		// Calling the handler directly starts the first load, and it ignores its arguments.
		this.YeniReklamAl (null, null);

		StartCoroutine (ReklamiGoster ());


	}

	IEnumerator ReklamiGoster(){
		while (!(this.reklamObjesi.IsLoaded ())) {
			yield return null;
		}

		this.reklamObjesi.Show ();
	}

	void OnDestroy () {
		this.reklamObjesi.AdClosed -= YeniReklamAl;
		this.reklamObjesi.Destroy ();
	}

	public void YeniReklamAl(object sender, System.EventArgs args){
		AdRequest request = new AdRequest.Builder().Build();
		this.reklamObjesi.LoadAd (request);
	}
}
