// Stand-in for the Unity engine, not Unity itself: PlayerPrefs, kept in PlayerPrefs.txt in the
// working folder, one "key=value" a line, read at the start and written by Save.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";
		static readonly Dictionary<string, string> values = Read();

		static Dictionary<string, string> Read()
		{
			Dictionary<string, string> read = new Dictionary<string, string>();
			if (File.Exists(FileName))
				foreach (string line in File.ReadAllLines(FileName).Where(l => l.Contains('=')))
					read[line.Substring(0, line.IndexOf('=')).Trim()] = line.Substring(line.IndexOf('=') + 1).Trim();
			return read;
		}

		public static string GetString(string key) => values.TryGetValue(key, out string value) ? value : "";

		public static void SetString(string key, string value) => values[key] = value;

		/// <summary>
		/// Parses the stored text, so a SetString value reads back as a number; Unity keeps the
		/// types apart and gives 0 unless SetInt set the key.
		/// </summary>
		public static int GetInt(string key) => int.TryParse(GetString(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value) ? value : 0;

		public static void SetInt(string key, int value) => values[key] = value.ToString(CultureInfo.InvariantCulture);

		public static float GetFloat(string key) => float.TryParse(GetString(key), NumberStyles.Float, CultureInfo.InvariantCulture, out float value) ? value : 0;

		public static void SetFloat(string key, float value) => values[key] = value.ToString(CultureInfo.InvariantCulture);

		public static void DeleteAll() => values.Clear();

		public static void Save() => File.WriteAllLines(FileName, values.Select(v => v.Key + "=" + v.Value));
	}
}
