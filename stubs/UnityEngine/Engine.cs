// Stand-in for the Unity engine, not Unity itself: the engine's frame loop, time, input, screen
// and application, and the host calls the example and the tests use in the engine's place:
// register scenes, load one, run frames, queue a click or a key, read what a frame showed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using static System.FormattableString;

namespace UnityEngine
{
	public static class Engine
	{
		// One frame of game time, before Time.timeScale.
		public const float Step = 1f / 64;

		static readonly Dictionary<int, Action> scenes = new Dictionary<int, Action>();
		internal static readonly List<GameObject> objects = new List<GameObject>();
		internal static readonly List<Object> destroyed = new List<Object>();
		static readonly HashSet<MonoBehaviour> started = new HashSet<MonoBehaviour>();
		static readonly List<(MonoBehaviour script, string method, float due)> invokes = new List<(MonoBehaviour, string, float)>();
		static readonly HashSet<(GameObject, GameObject)> contacts = new HashSet<(GameObject, GameObject)>();
		internal static readonly HashSet<KeyCode> keys = new HashSet<KeyCode>();
		internal static readonly List<string> shown = new List<string>();
		static readonly List<string> happened = new List<string>();
		static float time;
		static int level;
		internal static int pending = -1;

		public static bool HasQuit { get; internal set; }

		// What the scene file holds: builds the scene's objects.
		public static void AddScene(int index, Action build) => scenes[index] = build;

		// Starts the game at that scene, as the player does.
		public static void Load(int index)
		{
			HasQuit = false;
			time = 0;
			Time.timeScale = 1;
			pending = -1;
			keys.Clear();
			happened.Clear();
			GUI.click = null;
			Build(index);
		}

		static void Build(int index)
		{
			objects.Clear();
			destroyed.Clear();
			started.Clear();
			invokes.Clear();
			contacts.Clear();
			shown.Clear();
			level = index;
			scenes[index]();
		}

		// A prefab: an object the project holds as an asset, outside the scene.
		public static GameObject Asset(GameObject prefab)
		{
			objects.Remove(prefab);
			return prefab;
		}

		// A tap at that screen point, in pixels from the top left, in the next frame.
		public static void Click(float x, float y) => GUI.click = new Vector2(x, y);

		// A key held down for the next frame.
		public static void Press(KeyCode key) => keys.Add(key);

		public static void Run(float seconds)
		{
			for (int frames = Math.Max(1, (int)MathF.Round(seconds / Step)); frames > 0 && !HasQuit; frames--)
				Frame();
		}

		public static void Frame()
		{
			if (HasQuit)
				return;
			shown.Clear();
			List<MonoBehaviour> scripts = objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList();
			foreach (MonoBehaviour script in scripts)
				if (started.Add(script))
					Send(script, "Start");
			foreach (MonoBehaviour script in scripts)
				Send(script, "Update");
			foreach (var call in invokes.Where(c => c.due <= time).ToList())
			{
				invokes.Remove(call);
				if (objects.Contains(call.script.gameObject))
					Send(call.script, call.method);
			}
			Touch();
			Render(scripts);
			if (GUI.click != null)
				Gui(scripts, "click");
			Gui(scripts, "layout");
			Gui(scripts, "repaint");
			foreach (Object obj in destroyed)
				objects.Remove(obj as GameObject);
			destroyed.Clear();
			keys.Clear();
			GUI.click = null;
			time += Time.deltaTime;
			if (pending >= 0 && !HasQuit)
			{
				Build(pending);
				Happen("loaded level " + level);
				pending = -1;
			}
		}

		// Unity's physics is not rebuilt: objects within one unit of each other touch, once a contact.
		static void Touch()
		{
			for (int i = 0; i < objects.Count; i++)
				for (int j = i + 1; j < objects.Count; j++)
				{
					GameObject a = objects[i], b = objects[j];
					if ((a.transform.position - b.transform.position).magnitude >= 1)
						contacts.Remove((a, b));
					else if (contacts.Add((a, b)))
					{
						foreach (MonoBehaviour script in a.components.OfType<MonoBehaviour>())
							Send(script, "OnCollisionEnter", new Collision { gameObject = b });
						foreach (MonoBehaviour script in b.components.OfType<MonoBehaviour>())
							Send(script, "OnCollisionEnter", new Collision { gameObject = a });
					}
				}
		}

		// The renderer is not rebuilt: the camera image is blank, and each image effect draws the
		// output of the one before through its material.
		static void Render(List<MonoBehaviour> scripts)
		{
			RenderTexture camera = new RenderTexture(), image = camera;
			foreach (MonoBehaviour script in scripts)
			{
				RenderTexture next = new RenderTexture();
				if (Send(script, "OnRenderImage", image, next))
					image = next;
			}
			if (image != camera)
				shown.Add("screen: " + image.image);
		}

		// OnGUI runs once a GUI event: a pass for a click, and a layout and a repaint pass each frame.
		static void Gui(List<MonoBehaviour> scripts, string pass)
		{
			GUI.pass = pass;
			foreach (MonoBehaviour script in scripts)
				Send(script, "OnGUI");
		}

		static bool Send(MonoBehaviour script, string message, params object[] args)
		{
			MethodInfo method = script.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			method?.Invoke(script, BindingFlags.DoNotWrapExceptions, null, args, null);
			return method != null;
		}

		internal static void Schedule(MonoBehaviour script, string method, float delay) => invokes.Add((script, method, time + delay));

		internal static void Happen(string line) => happened.Add(line);

		// What the last frame drew, the objects in the scene, and what happened since the last report.
		public static List<string> Report()
		{
			List<string> lines = new List<string> { Invariant($"-- level {level}, {time:F2} s of game time") };
			lines.AddRange(shown);
			foreach (GameObject o in objects)
			{
				Animation animation = o.GetComponent<Animation>();
				lines.Add($"object {o.name} at {o.transform.position} turned {o.transform.rotation.eulerAngles}"
					+ (animation == null ? "" : " playing " + (animation.playing ?? "nothing")));
			}
			lines.AddRange(happened);
			happened.Clear();
			return lines;
		}
	}

	public static class Time
	{
		public static float timeScale = 1;

		public static float deltaTime => Engine.Step * timeScale;
	}

	public enum KeyCode { Escape = 27, F = 102 }

	// Keys are pressed for one frame, so a key is down only in the frame it goes down.
	public static class Input
	{
		public static bool GetKey(KeyCode key) => Engine.keys.Contains(key);

		public static bool GetKeyDown(KeyCode key) => Engine.keys.Contains(key);
	}

	public static class Screen
	{
		public static int width = 1280, height = 720;
	}

	public static class Debug
	{
		public static void Log(object message) => Engine.Happen("log " + message);
	}

	public static class Application
	{
		// Loads at the end of the frame.
		public static void LoadLevel(int index) => Engine.pending = index;

		// Ends the game, saving the PlayerPrefs as Unity does on quit.
		public static void Quit()
		{
			if (!Engine.HasQuit)
			{
				PlayerPrefs.Save();
				Engine.Happen("quit");
			}
			Engine.HasQuit = true;
		}

		// There is no browser here: the address is recorded as opened.
		public static void OpenURL(string url) => Engine.Happen("opened " + url);
	}
}
