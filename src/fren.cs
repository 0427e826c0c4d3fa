using UnityEngine;
using UnityEngine.SocialPlatforms;

[System.Serializable]
public class fren : MonoBehaviour
{
	public CarControl carcontrol;
	private bool drag = false;
	public float dir;

	public virtual void Start ()
	{
	}

	public virtual void ButonaTiklandi()
	{
		// Set when the button is pressed.
		drag = true;
	}

	public virtual void ButonBirakildi()
	{
		drag = false;
		carcontrol.breakValue = 0;
	}

	public virtual void Update()
	{
		// Runs every frame while held, so it overrides any throttle set elsewhere; on release
		// ButonBirakildi lets the brake go.
		if (drag == true) {
			carcontrol.breakValue = 1f;
			carcontrol.forwardValue = 0;
			carcontrol.reverseValue = 0;
		}
	}

	public virtual void Main ()
	{
	}
}
