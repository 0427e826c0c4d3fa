// The engine's part: the objects of the menu "ilk" and of one level, joined as the scenes join them,
// and the frames and touches that drive them. The example and the tests both start here.
using UnityEngine;
using UnityEngine.UI;
using static Unity;

/// <summary>
/// Helpers that Program.cs and the tests import with using static, so scenes are built and driven
/// with short calls.
/// </summary>
public static class Unity
{
	/// <summary>
	/// Each call makes a new GameObject named after the type, which the GameObject constructor adds
	/// to the scene, and returns its single component.
	/// </summary>
	public static T Make<T> () where T : Component, new() => new GameObject (typeof (T).Name).AddComponent<T> ();
	public static Text Label (string text = "") { Text label = Make<Text> (); label.text = text; return label; }
	/// <summary>
	/// Every frame lasts deltaTime seconds, so Time.time moves by count times deltaTime: Frames(65)
	/// adds 65 s, and Frames(1, 0) runs Awake and Start without moving the clock.
	/// </summary>
	public static void Frames (int count, float deltaTime = 1f) { for (int i = 0; i < count; i++) Engine.RunFrame (deltaTime); }

	/// <summary>Sends OnTriggerEnter or OnTriggerExit to the target with a collider of that tag.</summary>
	public static void Touch (Component target, string message, string tag) => target.gameObject.SendMessage (message, new GameObject (tag) { tag = tag }.AddComponent<Collider> ());
}

public class Menu
{
	public dilsec picker = Make<dilsec> ();
	public _LEVELYUKLE level2 = Make<_LEVELYUKLE> ();

	public Menu ()
	{
		picker.aciklama = Label (); picker.amateur = Label (); picker.beginner = Label (); picker.prof = Label (); picker.toppla = Label ();
		picker.btn_tr = Make<Button> (); picker.btn_eng = Make<Button> ();
		level2.pref_ad = "level_2"; level2.level_no = 2; level2.levelname = "level2";
		// kilit is an Image alone on its GameObject, so once that Image is destroyed the object
		// holds no Image and the lock reads as gone.
		level2.loadindText = Label ("Loading..."); level2.kilit = Make<Image> ();
		// Starts not interactable, so a true value after the first frame was set by the scripts.
		level2.btn = Make<Button> (); level2.btn.interactable = false;
	}
}

public class Level
{
	public dilKontrol labels = Make<dilKontrol> ();
	public seviye_dil levelName = Make<seviye_dil> ();
	public levelyukle next = Make<levelyukle> ();
	public ReklamGecis interstitial = Make<ReklamGecis> ();
	/// <summary>
	/// The pause manager shares a GameObject with a Canvas, so pause.GetComponent&lt;Canvas&gt;()
	/// finds that canvas.
	/// </summary>
	public PauseManager pause = Make<Canvas> ().gameObject.AddComponent<PauseManager> ();
	public TimeTextMenager timer = Make<TimeTextMenager> ();
	public mesaj_yaz message = Make<mesaj_yaz> ();
	public carpti crash = Make<carpti> ();
	public kasakontrol box = Make<kasakontrol> ();
	public kontrol_degme touch = Make<kontrol_degme> ();
	public CarControl car = Make<CarControl> ();
	public fren brake = Make<fren> ();

	public Level ()
	{
		labels.resume = Label (); labels.retry = Label (); labels.quit = Label (); labels.mainmenu = Label (); labels.over_retry = Label (); labels.over_text = Label ();
		levelName.seviye_ad = Label ("Beginner"); levelName.seviye = "Başlangıç";
		next.levelname = "level3"; next.text = Label ("Loading...");
		pause.LevelName = "level2";
		// Not kept in a field, yet part of the scene, so frames still run them.
		Make<reklam_top> ();
		Make<LevelMenager> ();
		timer.text = Label ();
		message.mesaj_TR = "Yavaşla!"; message.mesaj_ENG = "Slow down!";
		car.wheels = new[] { Make<WheelCollider> (), Make<WheelCollider> (), Make<WheelCollider> (), Make<WheelCollider> () };
		brake.carcontrol = car;
	}
}
