/*
 * Replaces the level name label with the seviye string when Turkish is selected.
 */
using UnityEngine;
using UnityEngine.UI;

public class seviye_dil : MonoBehaviour {

	public Text	seviye_ad;
	public string		seviye;
	// Use this for initialization
	void Start () {
		if (PlayerPrefs.GetString ("dil") == "tr") {
			seviye_ad.text= seviye;
		}

	}
}
