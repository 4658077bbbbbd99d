// The start: plays one stage on the engine stand-in (stubs/UnityEngine), from touches typed on
// standard input. Usage: dotnet run --project example -- [catcher] [seed]
// A line "x y n" holds one finger at world point (x, y) for n frames and lifts it on the last one;
// a line "n" runs n frames with no finger.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
if (args.Length > 1) {
	UnityEngine.Random.Seed (int.Parse (args [1]));
}
Stage stage = new Stage (args.Length > 0 ? args [0] : "Apple_Normal");
Console.WriteLine (stage.catcher + ": catch " + stage.word + (stage.medium ? ", each letter in its slot's shape" : ""));
foreach (GameObject button in stage.buttons) {
	Console.WriteLine ("button " + button.name + " at " + button.transform.position.x + " " + button.transform.position.y);
}
int frames = 0;
string line;
while ((line = Console.ReadLine ()) != null) {
	string[] words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
	if (words.Length != 1 && words.Length != 3) {
		continue;
	}
	Vector2? finger = words.Length == 3 ? new Vector2 (float.Parse (words [0]), float.Parse (words [1])) : null;
	frames += Stage.Run (int.Parse (words [words.Length - 1]), finger);
	// A medium slot shows the shape code its letter must carry.
	string slots = string.Join (stage.medium ? " " : "", stage.word.Select ((c, i) => (stage.filled [i] ? c : '_') + (stage.medium ? Medium.ans [i] : "")));
	string falling = string.Join (" ", Scene.objects.Where (g => g.name.EndsWith ("(Clone)") && g.transform.position.y > -6)
		.Select (g => g.name.Replace ("(Clone)", "") + "(" + g.transform.position.x.ToString ("0.0") + "," + g.transform.position.y.ToString ("0.0") + ")"));
	Console.WriteLine ("frame " + frames + ": lives " + SetupNormal.nyawa + ", slots " + slots + ", basket x " + stage.basket.transform.position.x.ToString ("0.00")
		+ ", letters [" + falling + "]" + (SetupNormal.paused ? ", paused" : "") + (Application.loadedLevel != null ? ", level " + Application.loadedLevel : ""));
	if (Application.loadedLevel == "Cleared") {
		SpriteRenderer stars = Stage.Cleared ();
		Console.WriteLine ("Cleared: shows " + stars.sprite.name + "; best saved for " + stage.catcher + ": " + PlayerPrefs.GetInt (stage.catcher));
		break;
	}
	if (Application.loadedLevel != null) {
		Console.WriteLine ("loaded " + Application.loadedLevel + "; the stage ends");
		break;
	}
	if (Application.quitRequested) {
		Console.WriteLine ("the game asks to quit");
		break;
	}
}
