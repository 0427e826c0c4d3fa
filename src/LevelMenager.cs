using UnityEngine;

/// <summary>
/// Placed in each level; gives the time since the level's objects woke.
/// </summary>
public class LevelMenager : MonoBehaviour {
	public static LevelMenager Instance;
	private float startTime;

	public System.TimeSpan RunningTime {
		get { return System.TimeSpan.FromSeconds (Time.time - startTime); }
	}

	void Awake () {
		Instance = this;
		startTime = Time.time;
	}
}
