using UnityEngine;

/// <summary>
/// A text drawn each frame where its positionar puts it, until the positionar answers false.
/// </summary>
public class FloatingText : MonoBehaviour {
	private GUIContent content;
	private GUIStyle style;
	private IFlotingTextPositionar positionar;
	private Vector2 position;

	public static FloatingText Show (string text, string style, IFlotingTextPositionar positionar) {
		FloatingText floatingText = new GameObject ("FloatingText").AddComponent<FloatingText> ();
		floatingText.content = new GUIContent (text);
		floatingText.style = style;
		floatingText.positionar = positionar;
		return floatingText;
	}

	void OnGUI () {
		Vector2 size = style.CalcSize (content);
		if (!positionar.GetPosition (ref position, content, size)) {
			Destroy (gameObject);
			return;
		}
		GUI.Label (new Rect (position.x, position.y, size.x, size.y), content, style);
	}
}
