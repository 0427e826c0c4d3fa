using UnityEngine;

public class kontrol_degme : MonoBehaviour {

	public bool degdi;

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Any collider counts; with several overlapping, the first exit clears the flag.
	/// </summary>
	void OnTriggerEnter(Collider other){
		degdi = true;
	}
	void OnTriggerExit(Collider other){
		degdi = false;
	}

}
