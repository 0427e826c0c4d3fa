/*
 * Language picker in which English and Turkce save the choice to PlayerPrefs and relabel the
 * difficulty texts, while Start restores the labels from the saved value. The button for the
 * active language is disabled, so only the other one can be pressed.
 */
using UnityEngine;
using UnityEngine.UI;

public class dilsec : MonoBehaviour {

	public Text aciklama;
	public Button btn_tr;
	public Button btn_eng;
	public Text amateur;
	public Text beginner;
	public Text prof;
	public Text toppla;

	public void English()
	{
		PlayerPrefs.SetString("dil","eng");
		// Save writes the preference out at once, so other scenes that read dil see the new
		// choice.
		PlayerPrefs.Save();
		btn_eng.interactable = false;
		btn_tr.interactable = true;
		aciklama.text = "Selected language: English";
		amateur.text = "Amateur";
		beginner.text = "Beginner";
		prof.text = "Professional";
		toppla.text = "Top Player";
	}

	public void Turkce()
	{
		PlayerPrefs.SetString("dil","tr");
		PlayerPrefs.Save();
		btn_eng.interactable = true;
		btn_tr.interactable = false;
		aciklama.text = "Seçili dil: Türkçe";
		amateur.text = "Amatör";
		beginner.text = "Başlangıç";
		prof.text = "Uzman";
		toppla.text = "En İyiler";
	}
	// Use this for initialization
	void Start () {
		// Mirrors Turkce without saving, and when no language is saved the labels show English.
		if (PlayerPrefs.GetString ("dil") == "tr") {

			btn_eng.interactable = true;
			btn_tr.interactable = false;
			aciklama.text = "Seçili dil: Türkçe";
			amateur.text = "Amatör";
			beginner.text = "Başlangıç";
			prof.text = "Uzman";
			toppla.text = "En İyiler";
		}

		else {
			btn_eng.interactable = false;
			btn_tr.interactable = true;
			aciklama.text = "Selected language: English";
			amateur.text = "Amateur";
			beginner.text = "Beginner";
			prof.text = "Professional";
			toppla.text = "Top Player";
		}

	}	
	
}
