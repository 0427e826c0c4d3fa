/*
 * Displays the level running time each frame.
 */
using UnityEngine;
using UnityEngine.UI;

public class TimeTextMenager : MonoBehaviour {
	public Text text;

	void Update()
	{
		
		System.TimeSpan runningTime = LevelMenager.Instance.RunningTime;
		// Hours fold into minutes, so 1h 5m 9s shows 65:09.
		text.text = string.Format("{0:00}:{1:00}", runningTime.Minutes+runningTime.Hours*60, runningTime.Seconds);
	}
}
