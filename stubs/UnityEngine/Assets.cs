// Stand-in for the Unity engine, not Unity itself: assets, the GUI, sound, animation and
// rendering. Unity's renderer, audio and animation are not rebuilt: what they were asked to do
// is recorded for the text view of the frame.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class Resources
	{
		static readonly Dictionary<Type, string> extensions = new Dictionary<Type, string>
		{
			[typeof(Texture)] = ".png", [typeof(AudioClip)] = ".wav", [typeof(GUISkin)] = ".guiskin",
		};

		// The asset of that name and type in the Resources folder beside the build, or null.
		public static Object Load(string path, Type systemTypeInstance)
		{
			if (!extensions.TryGetValue(systemTypeInstance, out string extension))
				return null;
			string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + extension);
			if (!File.Exists(file))
				return null;
			Object asset = (Object)Activator.CreateInstance(systemTypeInstance);
			asset.name = path;
			if (asset is GUISkin skin)
				skin.customStyles = File.ReadAllLines(file).Select(line => new GUIStyle { name = line }).ToArray();
			return asset;
		}
	}

	public class Texture : Object { }

	public class AudioClip : Object { }

	// A skin file holds one custom style a line, by name.
	public class GUISkin : Object
	{
		public GUIStyle[] customStyles;
	}

	public class GUIStyle
	{
		public string name;
	}

	public static class GUI
	{
		internal static string pass;
		internal static Vector2? click;

		public static void DrawTexture(Rect position, Texture image) => Show($"texture {image?.name} {position}");

		public static void Label(Rect position, string text, GUIStyle style) => Show($"label {style.name}: \"{text}\" {position}");

		// True only in the pass of a click inside it, and only for the first button that takes it.
		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Show($"button {style.name}: {position}");
			if (pass != "click" || click == null || !position.Contains(click.Value))
				return false;
			click = null;
			return true;
		}

		static void Show(string line)
		{
			if (pass == "repaint")
				Engine.shown.Add(line);
		}
	}

	public class AudioSource : Component
	{
		public float volume = 1;

		public void PlayOneShot(AudioClip clip) => Engine.Happen($"sound {clip?.name} at volume {volume.ToString(CultureInfo.InvariantCulture)}");
	}

	// Clips are art and none ship: the one asked for is the one playing.
	public class Animation : Component
	{
		public string playing;

		public void Play(string animation) => playing = animation;
	}

	public class Mesh : Object
	{
		public Vector3[] vertices;
		public int[] triangles;
		public Vector2[] uv, uv2;
	}

	public class Shader : Object { }

	// Keeps the values set on it.
	public class Material : Object
	{
		public readonly Shader shader;
		readonly SortedDictionary<string, string> values = new SortedDictionary<string, string>();

		public Material(Shader shader) => this.shader = shader;

		public void SetFloat(string name, float value) => values[name] = value.ToString(CultureInfo.InvariantCulture);

		public void SetVector(string name, Vector4 value) => values[name] = value.ToString();

		public override string ToString() => $"{shader.name} ({string.Join(", ", values.Select(v => v.Key + " " + v.Value))})";
	}

	// Its pixels are described in words: the blank camera image and what it was drawn through.
	public class RenderTexture : Texture
	{
		public string image = "blank camera image";
	}

	public static class Graphics
	{
		public static void Blit(RenderTexture source, RenderTexture dest, Material mat) => dest.image = source.image + " through " + mat;
	}
}
