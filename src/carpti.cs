/*
 * Raises a shared static flag when a Player-tagged collider enters this trigger.
 */
using UnityEngine;

public class carpti : MonoBehaviour {
	public static bool carptimi=false;
	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") {
			carptimi=true;
		}
	}
}
