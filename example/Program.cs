// Plays the engine's part: builds the scenes' objects, then runs one action a line of standard input.
using System;
using System.Collections.Generic;
using UnityEngine;

// Maps each button's name to its object: an input line equal to that name clicks it, and the
// values also join the scene.
var buttons = new Dictionary<string, GameObject>();
// A button with its AudioSource, GUITexture, blank textures and click, set by field name.
T Button<T>(string name) where T : MonoBehaviour, new()
{
	T button = new GameObject().AddComponent<T>();
	button.gameObject.AddComponent<AudioSource>();
	// T needs public fields named name and click; the textures field is optional, hence the
	// null-conditional call on the next line.
	typeof(T).GetField(name).SetValue(button, button.gameObject.AddComponent<GUITexture>());
	typeof(T).GetField(name + "_tex")?.SetValue(button, new[] { new Texture2D(), new Texture2D() });
	typeof(T).GetField("click").SetValue(button, new AudioClip());
	buttons[name] = button.gameObject;
	return button;
}

GameObject main = new GameObject();
main.AddComponent<MainMenu>();
Button<Back>("back");
Button<Credits>("credits");
Button<Menu>("menu");
Button<More>("more");
// The cross button's two target objects are kept so their active flags can be printed after each
// line; admob starts inactive.
Cross cross = Button<Cross>("cross");
cross.adObject = new GameObject();
cross.admob = new GameObject { active = false };
GameObject player = new GameObject();
Animator animator = player.AddComponent<Animator>();
player.AddComponent<playerController>();
Enemy enemy = new GameObject().AddComponent<Enemy>();

// Each direction line sets one axis for a single frame, e.g. "left" sets Horizontal to -1.
var moves = new Dictionary<string, (string, float)> { ["up"] = ("Vertical", 1), ["down"] = ("Vertical", -1), ["right"] = ("Horizontal", 1), ["left"] = ("Horizontal", -1) };
var scene = new List<GameObject>(buttons.Values) { main, player, enemy.gameObject };
// Loading a level named MainMenu sends Start to main again, since LoadLevel calls this hook with
// the level name.
Application.levelLoaded = name => { if (name == "MainMenu") main.SendMessage("Start"); };
scene.ForEach(obj => obj.SendMessage("Start"));

string line;
// Stops at end of input or once Quit has cleared isPlaying.
while (Application.isPlaying && (line = Console.ReadLine()) != null)
{
	if (buttons.TryGetValue(line, out GameObject button))
	{
		button.SendMessage("OnMouseDown");
		button.SendMessage("OnMouseUp");
	}
	else if (line == "gameover")
		enemy.gameOverAds();
	else
	{
		// One frame: its input, then Update on every object.
		if (moves.TryGetValue(line, out var move))
			Input.axes[move.Item1] = move.Item2;
		if (line == "escape")
			Input.keysUp.Add(KeyCode.Escape);
		scene.ForEach(obj => obj.SendMessage("Update"));
		// Cleared after Update so a move or escape lasts one frame; any other line still runs a
		// frame with no input.
		Input.axes.Clear();
		Input.keysUp.Clear();
	}
	Console.WriteLine($"level {Application.loadedLevelName}, timeScale {Time.timeScale}, direction {animator.GetInteger("Direction")}, adObject {cross.adObject.active}, admob {cross.admob.active}, playing {Application.isPlaying}");
}
