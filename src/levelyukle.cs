/*
 * Loads a named scene from a button, showing a loading label and resetting points first.
 */
using UnityEngine;
using UnityEngine.UI;

public class levelyukle : MonoBehaviour {

	public string levelname;
	public Text	text;
	// Use this for initialization
	void Start () {
		text.enabled = false;
		}

	public void LevelYukle()
	{
		// For other languages the label keeps its existing text.
		if (PlayerPrefs.GetString ("dil") == "tr") {
			text.text="Yükleniyor...";
		}
		text.enabled = true;	
		GameMenager.Instance.ResetPoints (0); 
		Application.LoadLevel (levelname);
	}
}
