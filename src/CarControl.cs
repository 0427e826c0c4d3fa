using UnityEngine;

/// <summary>
/// Applies the throttle and brake values (0 to 1) to every wheel each physics step.
/// </summary>
public class CarControl : MonoBehaviour
{
	public float forwardValue;
	public float reverseValue;
	public float breakValue;
	public float maxMotorTorque = 500f;
	public float maxBrakeTorque = 1500f;
	public WheelCollider[] wheels;

	public virtual void FixedUpdate ()
	{
		foreach (WheelCollider wheel in wheels) {
			wheel.motorTorque = (forwardValue - reverseValue) * maxMotorTorque;
			wheel.brakeTorque = breakValue * maxBrakeTorque;
		}
	}
}
