/*
 * Loads a top smart banner at start and destroys it with this object. It also sets the pause and
 * game-over menu labels to Turkish when the saved language is tr, and to English otherwise.
 */
using UnityEngine;
using UnityEngine.UI;
using GoogleMobileAds.Api;

public class dilKontrol : MonoBehaviour {
	public Text resume;
	public Text retry;
	public Text quit;
	public Text mainmenu;
	public Text over_retry;
	public Text over_text;
	private BannerView bannerView;
	
	void Start () {

		bannerView = new BannerView ("ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID", AdSize.SmartBanner, AdPosition.Top);
		AdRequest request = new AdRequest.Builder ().Build ();



		bannerView.LoadAd (request);



		// Any value other than tr, including no saved choice, gives English.
		if (PlayerPrefs.GetString ("dil") == "tr") {
			resume.text = "Devam";	
			retry.text = "Tekrar";
			quit.text = "Çıkış";
			mainmenu.text = "Ana Menü";
			over_retry.text="TEKRAR";
			over_text.text="Dikkat Et!";
		} 
		else 
		{
			resume.text = "Resume";	
			retry.text = "Retry";
			quit.text = "Quit";
			mainmenu.text = "Main Menu";
			over_retry.text="RETRY";
			over_text.text="Watch Out!";
		}
	}

	void OnDestroy () {
		bannerView.Destroy ();
	}
}
