using UnityEngine;

public class kasakontrol : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}


	
	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// A "top"-tagged object leaving this trigger sets the shared carpti flag.
	/// </summary>
	void OnTriggerExit(Collider other)
	{
		if (other.tag == "top") {
			carpti.carptimi=true;
		}
	}

}
