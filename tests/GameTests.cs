/*
 * xUnit tests that build the menu or a level with the example's Menu and Level, drive them with
 * Frames and Touch, and check texts, buttons, flags, wheel torques, drawn labels and printed ad
 * lines. xUnit makes a new instance for each test, so the constructor resets the engine, the
 * static crash flag and the shared points before every test. Several tests run Frames(1, 0) first
 * so that Awake and Start run before anything is checked.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using GoogleMobileAds.Api;
using UnityEngine;
using UnityEngine.UI;
using Xunit;
using static Unity;

/// <summary>The game on the menu and the level as the example builds them, each on a fresh engine.</summary>
public class GameTests
{
	/// <summary>
	/// Points start at 40, not 0, so tests that expect 0 after a load see a real reset.
	/// </summary>
	public GameTests () { Engine.Reset (); carpti.carptimi = false; GameMenager.Instance.points = 40; }

	[Theory]
	[InlineData ("tr", "Seçili dil: Türkçe", "eng", "Top Player")]
	[InlineData (null, "Selected language: English", "tr", "En İyiler")]
	public void LanguagePickerShowsTheSavedLanguageAndATapSwitchesIt (string saved, string shown, string tapped, string relabelled)
	{
		if (saved != null) PlayerPrefs.SetString ("dil", saved);
		dilsec picker = new Menu ().picker;
		Frames (1, 0);
		Assert.Equal (shown, picker.aciklama.text);
		Assert.Equal ((saved != "tr", saved == "tr"), (picker.btn_tr.interactable, picker.btn_eng.interactable));
		if (tapped == "tr") picker.Turkce (); else picker.English ();
		Assert.Equal (tapped, PlayerPrefs.GetString ("dil"));
		Assert.Equal (relabelled, picker.toppla.text);
		Assert.Equal ((tapped != "tr", tapped == "tr"), (picker.btn_tr.interactable, picker.btn_eng.interactable));
	}

	[Theory]
	[InlineData ("tr", "Devam", "Dikkat Et!", "Başlangıç")]
	[InlineData ("eng", "Resume", "Watch Out!", "Beginner")]
	public void LevelLabelsAndNameFollowTheSavedLanguage (string language, string resume, string over, string levelName)
	{
		PlayerPrefs.SetString ("dil", language);
		Level level = new Level ();
		Frames (1, 0);
		Assert.Equal ((resume, over, levelName), (level.labels.resume.text, level.labels.over_text.text, level.levelName.seviye_ad.text));
	}

	[Theory]
	[InlineData (0, false, "tr", "Yükleniyor...")]
	[InlineData (2, true, "eng", "Loading...")]
	public void LockedLevelButtonOpensOnlyAtItsLevelAndATapLoadsIt (int progress, bool unlocked, string language, string loading)
	{
		// Progress 0 is expected to keep level 2 locked, and 2, the value Program.cs saves, to
		// open it.
		PlayerPrefs.SetInt ("level_2", progress);
		PlayerPrefs.SetString ("dil", language);
		_LEVELYUKLE button = new Menu ().level2;
		Frames (1, 0);
		Assert.Equal ((unlocked, unlocked, false), (button.kilit.GetComponent<Image> () == null, button.btn.interactable, button.loadindText.enabled));
		button.LevelYukle ();
		// After the tap the loading text is expected shown in the saved language, the 40 points
		// zeroed and level2 loaded.
		Assert.Equal ((true, loading, 0, "level2"), (button.loadindText.enabled, button.loadindText.text, GameMenager.Instance.points, Application.loadedLevelName));
	}

	[Fact]
	public void LevelButtonHidesItsTextAndATapZeroesThePointsAndLoads ()
	{
		PlayerPrefs.SetString ("dil", "tr");
		levelyukle button = new Level ().next;
		Frames (1, 0);
		Assert.False (button.text.enabled);
		button.LevelYukle ();
		Assert.Equal ((true, "Yükleniyor...", 0, "level3"), (button.text.enabled, button.text.text, GameMenager.Instance.points, Application.loadedLevelName));
	}

	[Fact]
	public void PauseMenuTogglesRetriesAndLeaves ()
	{
		PauseManager pause = new Level ().pause;
		Canvas canvas = pause.GetComponent<Canvas> ();
		Frames (1, 0);
		Assert.False (canvas.enabled);
		pause.Pause ();
		Assert.True (canvas.enabled);
		pause.RetryLevel ();
		// Retry is expected to hide the menu, zero the points and load the LevelName that Level
		// sets, level2.
		Assert.Equal ((false, 0, "level2"), (canvas.enabled, GameMenager.Instance.points, Application.loadedLevelName));
		pause.AnamenuyeGit ();
		Assert.Equal ("ilk", Application.loadedLevelName);
		pause.Quit ();
		Assert.True (Application.quitCalled);
	}

	[Fact]
	public void TimerShowsTheTimeSinceTheLevelStartedWithHoursFoldedIntoMinutes ()
	{
		Text timer = new Level ().timer.text;
		// A zero-second frame runs LevelMenager's Awake, so its start time is 0, the clock after
		// Engine.Reset.
		Frames (1, 0);
		Frames (65);
		Assert.Equal ("01:05", timer.text);
		Frames (1, 3600);
		// One 3600-second frame brings the total to 3665 s, expected as 61 minutes and 5 seconds,
		// with no hour field.
		Assert.Equal ("61:05", timer.text);
	}

	[Theory]
	[InlineData ("tr", "Yavaşla!")]
	[InlineData ("eng", "Slow down!")]
	public void PlayersTouchFloatsTheMessageUpForTenSeconds (string language, string shown)
	{
		PlayerPrefs.SetString ("dil", language);
		mesaj_yaz message = new Level ().message;
		Touch (message, "OnTriggerEnter", "top");
		Frames (1);
		Assert.Empty (GUI.drawn);
		Touch (message, "OnTriggerEnter", "Player");
		Frames (1);
		var (position, content, style) = Assert.Single (GUI.drawn);
		// Centred by the stub's CalcSize of 10 per character: Slow down! has 10 characters, so
		// width 100 and x (800 - 100) / 2 = 350.
		Assert.Equal ((shown, "yazi", (Screen.width - position.width) / 2), (content.text, style.name, position.x));
		Frames (5);
		Assert.True (GUI.drawn.Single ().position.y < position.y);
		Frames (5);
		Assert.Empty (GUI.drawn);
		// FloatingText destroys its GameObject once its positionar answers false, which removes it
		// from the scene.
		Assert.DoesNotContain (GameObject.scene, o => o.name == "FloatingText");
	}

	[Fact]
	public void CrashFlagIsSetByThePlayerEnteringOrATopLeaving ()
	{
		Level level = new Level ();
		Touch (level.crash, "OnTriggerEnter", "top");
		Touch (level.box, "OnTriggerExit", "Player");
		Assert.False (carpti.carptimi);
		Touch (level.crash, "OnTriggerEnter", "Player");
		Assert.True (carpti.carptimi);
		carpti.carptimi = false;
		Touch (level.box, "OnTriggerExit", "top");
		Assert.True (carpti.carptimi);
	}

	[Fact]
	public void TouchFlagFollowsEnterAndExit ()
	{
		kontrol_degme touch = new Level ().touch;
		Touch (touch, "OnTriggerEnter", "Player");
		Assert.True (touch.degdi);
		Touch (touch, "OnTriggerExit", "Player");
		Assert.False (touch.degdi);
	}

	[Fact]
	public void BannersAndOneInterstitialAreShownAndTheNextInterstitialLoads ()
	{
		StringWriter shown = new StringWriter ();
		// Console output is captured to count the stub's [ad] lines.
		Console.SetOut (shown);
		ReklamGecis interstitial = new Level ().interstitial;
		Frames (3);
		string[] lines = shown.ToString ().Split ('\n', StringSplitOptions.RemoveEmptyEntries);
		Assert.Equal (2, lines.Count (l => l == "[ad] banner ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID at Top"));
		Assert.Equal ("[ad] interstitial ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID", Assert.Single (lines, l => l.Contains ("interstitial")));
		// The interstitial the component holds is read from its private field by reflection; after
		// one was shown, the next is expected loaded.
		InterstitialAd next = (InterstitialAd)typeof (ReklamGecis).GetField ("reklamObjesi", BindingFlags.Instance | BindingFlags.NonPublic).GetValue (interstitial);
		Assert.True (next.IsLoaded ());
		// LoadLevel calls OnDestroy on every component, where both banners are expected to be
		// destroyed.
		Application.LoadLevel ("level2");
		// Splitting on the text gives one more piece than it occurs, so Length - 1 counts the
		// destroyed banners.
		Assert.Equal (2, shown.ToString ().Split ("BANNER_AD_UNIT_ID destroyed").Length - 1);
	}

	[Fact]
	public void BrakeHeldStopsTheWheelsAndLetsGoOnRelease ()
	{
		Level level = new Level ();
		CarControl car = level.car;
		car.forwardValue = 1;
		level.brake.ButonaTiklandi ();
		// Two frames, since RunFrame calls FixedUpdate before Update, and any value set in Update
		// reaches the wheels a frame later.
		Frames (2);
		Assert.All (car.wheels, w => Assert.Equal ((0f, car.maxBrakeTorque), (w.motorTorque, w.brakeTorque)));
		level.brake.ButonBirakildi ();
		car.forwardValue = 1;
		Frames (1);
		Assert.All (car.wheels, w => Assert.Equal ((car.maxMotorTorque, 0f), (w.motorTorque, w.brakeTorque)));
	}
}
