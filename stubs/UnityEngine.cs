// Stand-in for the Unity engine, which is not rebuilt: only what the scripts call, no drawing and no physics.
// The scene is GameObject.scene; Engine.RunFrame runs one frame as Unity does.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		/// <summary>
		/// Removes at once and calls no OnDestroy, unlike Unity, which destroys at the end of the
		/// frame.
		/// </summary>
		public static void Destroy (Object obj)
		{
			if (obj is Component component)
				component.gameObject.components.Remove (component);
			else
				GameObject.scene.Remove ((GameObject)obj);
		}
	}

	public class GameObject : Object
	{
		public static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		public string name, tag = "Untagged";

		public GameObject (string name) { this.name = name; scene.Add (this); }

		public T AddComponent<T> () where T : Component, new()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () => components.OfType<T> ().FirstOrDefault ();

		/// <summary>Calls the method of that name on each component, as Unity sends OnTriggerEnter.</summary>
		public void SendMessage (string methodName, object value) => components.ToList ().ForEach (c => c.Call (methodName, value));
	}

	public class Component : Object
	{
		public GameObject gameObject;
		public string tag => gameObject.tag;
		public T GetComponent<T> () => gameObject.GetComponent<T> ();
		internal void Call (string methodName, params object[] args) => GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (this, args);
	}

	public class Behaviour : Component { public bool enabled = true; }

	public class MonoBehaviour : Behaviour
	{
		internal bool started;
		internal List<IEnumerator> coroutines = new List<IEnumerator> ();

		/// <summary>Runs the routine to its first yield, then on once a frame.</summary>
		public void StartCoroutine (IEnumerator routine) { if (routine.MoveNext ()) coroutines.Add (routine); }
	}

	public class Canvas : Behaviour { }
	public class Collider : Component { }
	public class WheelCollider : Collider { public float motorTorque, brakeTorque; }

	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Rect
	{
		public float x, y, width, height;
		public Rect (float x, float y, float width, float height) { this.x = x; this.y = y; this.width = width; this.height = height; }
	}

	public class GUIContent
	{
		public string text;
		public GUIContent (string text) { this.text = text; }
	}

	public class GUIStyle
	{
		public string name;
		public static implicit operator GUIStyle (string name) => new GUIStyle { name = name };
		/// <summary>
		/// A fixed size of 10 units per character by 20, unlike Unity, which measures with the
		/// style's font.
		/// </summary>
		public Vector2 CalcSize (GUIContent content) => new Vector2 (content.text.Length * 10, 20);
	}

	public static class GUI
	{
		/// <summary>The labels drawn in this frame.</summary>
		public static List<(Rect position, GUIContent content, GUIStyle style)> drawn = new List<(Rect, GUIContent, GUIStyle)> ();
		public static void Label (Rect position, GUIContent content, GUIStyle style) => drawn.Add ((position, content, style));
	}

	/// <summary>
	/// A fixed 800 by 600, where Unity reports the real screen.
	/// </summary>
	public static class Screen { public static int width = 800, height = 600; }
	public static class Time { public static float time, deltaTime; }

	public static class PlayerPrefs
	{
		internal static Dictionary<string, object> values = new Dictionary<string, object> ();
		public static int GetInt (string key) => values.GetValueOrDefault (key) is int value ? value : 0;
		public static string GetString (string key) => values.GetValueOrDefault (key) as string ?? "";
		public static void SetInt (string key, int value) => values[key] = value;
		public static void SetString (string key, string value) => values[key] = value;
		/// <summary>
		/// Does nothing; Unity writes the values to disk.
		/// </summary>
		public static void Save () { }
	}

	public static class Application
	{
		public static string loadedLevelName;
		public static bool quitCalled;

		/// <summary>Records the level's name and drops the old scene's objects, calling their OnDestroy.</summary>
		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
			GameObject.scene.SelectMany (o => o.components).ToList ().ForEach (c => c.Call ("OnDestroy"));
			GameObject.scene.Clear ();
		}
		/// <summary>
		/// Only sets a flag, where Unity closes the player.
		/// </summary>
		public static void Quit () => quitCalled = true;
	}

	public static class Engine
	{
		/// <summary>Moves the clock on; then Awake and Start of new behaviours, FixedUpdate, Update, coroutines, OnGUI.</summary>
		public static void RunFrame (float deltaTime)
		{
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			List<MonoBehaviour> all = GameObject.scene.SelectMany (o => o.components).OfType<MonoBehaviour> ().ToList ();
			List<MonoBehaviour> fresh = all.Where (b => !b.started).ToList ();
			// Awake runs at the first frame here, whereas Unity calls it when the component is
			// added.
			fresh.ForEach (b => b.Call ("Awake"));
			fresh.ForEach (b => { b.started = true; b.Call ("Start"); });
			// FixedUpdate runs once per frame, unlike Unity, which runs it zero or more times on a
			// fixed time step.
			all.ForEach (b => b.Call ("FixedUpdate"));
			all.ForEach (b => b.Call ("Update"));
			all.ForEach (b => b.coroutines.RemoveAll (c => !c.MoveNext ()));
			GUI.drawn.Clear ();
			all.ForEach (b => b.Call ("OnGUI"));
		}

		/// <summary>Clears the engine's state, as at a new start of the game.</summary>
		public static void Reset ()
		{
			PlayerPrefs.values.Clear ();
			GameObject.scene.Clear ();
			Time.time = 0;
			Application.loadedLevelName = null;
			Application.quitCalled = false;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Behaviour { public string text = ""; }
	public class Button : Behaviour { public bool interactable = true; }
	public class Image : Behaviour { }
}

namespace UnityEngine.SocialPlatforms { }
