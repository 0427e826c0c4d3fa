using UnityEngine;

public class mesaj_yaz : MonoBehaviour {
	public string mesaj_TR;
	public string mesaj_ENG;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Only the player triggers a message, in Turkish for "tr" and English otherwise.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") {
			if (PlayerPrefs.GetString ("dil") == "tr") {
				FloatingText.Show (mesaj_TR, "yazi", new CenteredTextPositionar (0.1f));
			} else {
				FloatingText.Show (mesaj_ENG, "yazi", new CenteredTextPositionar (0.1f));
			}
		}
	}
}
