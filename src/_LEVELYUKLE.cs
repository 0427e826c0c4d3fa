/*
 * Level select button that unlocks when a saved progress value matches this level's number, and
 * loads the level after resetting game state.
 */
using UnityEngine;
using UnityEngine.UI;

public class _LEVELYUKLE : MonoBehaviour {

	public string		pref_ad;
	public int			level_no=1;
	public Text			loadindText;
	public Button		btn;
	public Image		kilit;
	public string 		levelname;

	void Start () {
		loadindText.enabled = false;

		// The match must be exact, so any saved value other than level_no leaves the lock and the
		// disabled button in place.
		if (PlayerPrefs.GetInt (pref_ad) == level_no) {
			Destroy (kilit);
			btn.interactable = true;
		}
		
	}
	public void LevelYukle()
	{
		if (PlayerPrefs.GetString ("dil") == "tr") {
			loadindText.text="Yükleniyor...";
		}
		loadindText.enabled = true;
		GameMenager.Instance.Reset (); 
		Application.LoadLevel (levelname);
	}

	// Update is called once per frame
	void Update () {
	
	}
}
