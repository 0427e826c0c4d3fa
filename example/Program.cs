// Starts the game: the menu "ilk", then one level, printing what the player sees after each frame, tap and
// touch. The first argument is the saved language: tr or eng.
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using static Unity;

void Say (string what) => Console.WriteLine (what);
// Writes (hidden) for a disabled label, so the output shows visibility as well as wording.
string Texts (params Text[] texts) => string.Join (", ", texts.Select (t => t.enabled ? t.text : "(hidden)"));
// Shows the shared points and the level name that Application.LoadLevel last recorded.
string Loaded () => $"points {GameMenager.Instance.points}; loaded {Application.loadedLevelName}";

// Saved before the first frame, so Awake and Start find it; with no argument the language is eng.
PlayerPrefs.SetString ("dil", args.Length > 0 ? args[0] : "eng");
PlayerPrefs.SetInt ("level_2", 2);
GameMenager.Instance.points = 120;

Menu menu = new Menu ();
dilsec picker = menu.picker;
void Picker (string when) => Say ($"{when}: {Texts (picker.aciklama, picker.amateur, picker.beginner, picker.prof, picker.toppla)}; TR button {picker.btn_tr.interactable}, ENG {picker.btn_eng.interactable}");
// A frame of zero seconds runs the new behaviours' Awake and Start without moving the clock.
Frames (1, 0);
Picker ("menu");
// The lock counts as gone once its Image component is destroyed, as GetComponent then finds
// nothing.
Say ($"level 2: lock gone {menu.level2.kilit.GetComponent<Image> () == null}, interactable {menu.level2.btn.interactable}");
bool turkish = PlayerPrefs.GetString ("dil") == "tr";
// Taps the unsaved language first and the saved one last, so both switches are printed.
foreach (bool tr in new[] { !turkish, turkish }) { if (tr) picker.Turkce (); else picker.English (); Picker ("tap " + (tr ? "Türkçe" : "English")); }
menu.level2.LevelYukle ();
Say ($"tap level 2: {Texts (menu.level2.loadindText)}; {Loaded ()}");

Level level = new Level ();
Canvas pauseMenu = level.pause.GetComponent<Canvas> ();
Frames (1, 0);
Say ($"labels: {Texts (level.labels.resume, level.labels.retry, level.labels.quit, level.labels.mainmenu, level.labels.over_retry, level.labels.over_text, level.levelName.seviye_ad, level.next.text)}; pause menu {pauseMenu.enabled}");
// Sixty-five one-second frames move Time.time by 65, which the timer test expects as 01:05.
Frames (65);
Say ($"timer after 65 s: {level.timer.text.text}");
foreach (string tag in new[] { "top", "Player" }) {
	Touch (level.message, "OnTriggerEnter", tag);
	// Samples after 1, 6 and 11 seconds in total: one frame first, then five more each time.
	for (int second = 1; second <= 11; second += 5) {
		Frames (second == 1 ? 1 : 5);
		// GUI.drawn holds only the last frame's labels, since RunFrame clears it before OnGUI.
		Say ($"{second} s after {tag} touches the message: " + string.Join (", ", GUI.drawn.Select (d => $"\"{d.content.text}\" in {d.style.name} at {d.position.x}, {d.position.y}")));
	}
}
Touch (level.crash, "OnTriggerEnter", "top");
Touch (level.box, "OnTriggerExit", "Player");
Touch (level.touch, "OnTriggerEnter", "Player");
Say ($"top enters carpti, Player leaves kasakontrol: crashed {carpti.carptimi}; Player enters kontrol_degme: touched {level.touch.degdi}");
Touch (level.crash, "OnTriggerEnter", "Player");
Touch (level.touch, "OnTriggerExit", "Player");
Say ($"Player enters carpti: crashed {carpti.carptimi}; Player leaves kontrol_degme: touched {level.touch.degdi}");
// carptimi is static, so it is cleared by hand before the box's exit is tried.
carpti.carptimi = false;
Touch (level.box, "OnTriggerExit", "top");
Say ($"top leaves kasakontrol: crashed {carpti.carptimi}");
foreach (bool held in new[] { true, false }) {
	level.car.forwardValue = 1;
	if (held) level.brake.ButonaTiklandi (); else level.brake.ButonBirakildi ();
	// RunFrame calls FixedUpdate before Update, so any value set in Update reaches the wheels only
	// in the next frame; two frames cover that.
	Frames (2);
	Say ($"throttle, brake held {held}: wheels " + string.Join (", ", level.car.wheels.Select (w => $"motor {w.motorTorque} brake {w.brakeTorque}")));
}
level.pause.Pause ();
Say ($"pause: menu {pauseMenu.enabled}");
// Points are set again before each load so that a reset to 0 can be seen.
GameMenager.Instance.points = 75;
level.pause.RetryLevel ();
Say ($"retry: menu {pauseMenu.enabled}; {Loaded ()}");
GameMenager.Instance.points = 75;
level.next.LevelYukle ();
Say ($"tap next level: {Texts (level.next.text)}; {Loaded ()}");
level.pause.AnamenuyeGit ();
level.pause.Quit ();
Say ($"main menu, quit: loaded {Application.loadedLevelName}; quit {Application.quitCalled}");
