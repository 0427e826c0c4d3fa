/*
 * Toggles a pause menu canvas that starts hidden, and offers loading the menu scene, restarting
 * the level with a points reset, and quitting.
 */
using UnityEngine;

public class PauseManager : MonoBehaviour {
	private Canvas canvas;
	public string LevelName;

	// Use this for initialization
	void Start () {
		canvas = GetComponent<Canvas> ();
		canvas.enabled = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void AnamenuyeGit(){
		Application.LoadLevel ("ilk");
	}

	public void Pause()
	{
		canvas.enabled = !canvas.enabled;
	}

	public void RetryLevel()
	{
		GameMenager.Instance.ResetPoints (0);
		// This is a toggle, so when called from the visible menu it hides the menu.
		canvas.enabled = !canvas.enabled;
		Application.LoadLevel (LevelName);
	}

	public void Quit()
	{
		Application.Quit ();
	}
}
