// The start: does the engine's part. Loads scene 0, then takes typed commands, one a line, and
// prints what the last frame showed after each. It ends when the game quits or input ends.
using System;
using System.Globalization;
using UnityEngine;

const string Help = "commands: click X Y (pixels from the top left) | key Escape | key F | wait SECONDS";
Scenes.Register ();
Engine.Load (0);
Engine.Frame ();
Console.WriteLine (Help);
Print ();
string line;
while (!Engine.HasQuit && (line = Console.ReadLine ()) != null) {
	string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length == 3 && words[0] == "click" && Number (words[1], out float x) && Number (words[2], out float y)) {
		Engine.Click (x, y);
		Engine.Frame ();
	} else if (words.Length == 2 && words[0] == "key" && Enum.TryParse (words[1], out KeyCode key)) {
		Engine.Press (key);
		Engine.Frame ();
	} else if (words.Length == 2 && words[0] == "wait" && Number (words[1], out float seconds)) {
		Engine.Run (seconds);
	} else {
		Console.WriteLine (Help);
		continue;
	}
	Print ();
}

static bool Number (string word, out float value) => float.TryParse (word, NumberStyles.Float, CultureInfo.InvariantCulture, out value);

static void Print () => Console.WriteLine (string.Join (Environment.NewLine, Engine.Report ()));
