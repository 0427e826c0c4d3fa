using UnityEngine;

/// <summary>
/// Centres a text across the screen and moves it from the middle up to the top, speed of the way each second.
/// </summary>
public class CenteredTextPositionar : IFlotingTextPositionar {
	private float speed;
	private float way;

	public CenteredTextPositionar (float speed) {
		this.speed = speed;
	}

	public bool GetPosition (ref Vector2 position, GUIContent content, Vector2 size) {
		way += speed * Time.deltaTime;
		position.x = (Screen.width - size.x) / 2;
		position.y = Screen.height * (1 - way) / 2;
		return way < 1;
	}
}
