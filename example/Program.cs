// The engine's part: sets the level screen's scene up, then plays one frame for each line of
// standard input ("X Y" taps the screen, "lights" presses the lights button).
// Arguments: screen width, screen height, the saved "levelcompleted", the chosen engine.
using System;
using System.Linq;
using UnityEngine;

Screen.width = int.Parse(args[0]);
Screen.height = int.Parse(args[1]);
PlayerPrefs.SetInt("levelcompleted", int.Parse(args[2]));
enjineselection.m_id = int.Parse(args[3]);

var ads = new GoogleMobileAdsDemoScript();
var level = new levelscript();
foreach (var field in typeof(levelscript).GetFields())
	if (field.FieldType == typeof(Texture) || field.FieldType == typeof(GUIStyle))
		field.SetValue(level, Activator.CreateInstance(field.FieldType));
var lights = new lite { lightt = Enumerable.Range(0, 8).Select(i => new Light()).ToArray() };
ads.SendMessage("Start");
level.SendMessage("Start");
lights.SendMessage("Start");

string line;
while ((line = Console.ReadLine()) != null) {
	var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
	if (line.Trim() == "lights")
		lights.buttonclick();
	else if (words.Length == 2)
		GUI.tap = new Vector3(float.Parse(words[0]), float.Parse(words[1]), 0);
	level.SendMessage("OnGUI");
	GUI.tap = null;
	lights.SendMessage("Update");
	Console.WriteLine("level: " + (Application.loadedLevelName ?? "none") + ", currentlevel: " + PlayerPrefs.GetInt("currentlevel")
		+ ", banner: " + (GoogleMobileAdsDemoScript.bannerView.shown ? "shown" : "hidden") + ", lights on: " + lights.lightt.Count(l => l.enabled));
}
