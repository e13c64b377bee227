// The start of the game, with this program playing the engine's part: it builds the objects of each scene
// from the game's own classes, runs frames and clicks as a player would, and prints what the game does.
using System;
using UnityEngine;

static class Program
{
	static T add<T>(GameObject g) where T : Component, new()
	{
		if (g.collider2D == null) g.AddComponent<BoxCollider2D>();
		return g.AddComponent<T>();
	}

	// The first scene: CheckRun's object, and the terms dialog that CheckRun shows on a first run.
	static GameObject start()
	{
		GameObject game = new GameObject("game");
		GameObject terms = new GameObject("terms");
		GameObject accept = new GameObject("accept");
		accept.transform.parent = terms.transform;
		add<TermsOfUse>(accept).ok = true;
		game.AddComponent<CheckRun>().intro = terms;
		Host.frame(0.25f);
		Console.WriteLine("start: terms shown " + terms.activeSelf + ", CheckRun's object shown " + game.activeSelf);
		return accept;
	}

	static void Main()
	{
		Host.scenes["Intro"] = () => {
			GameObject g = new GameObject("intro");
			g.AddComponent<AudioSource>();
			g.AddComponent<intro>();
			WaitingControl w = g.AddComponent<WaitingControl>();
			w.time = 3;
			w.nameScene = "home";
		};
		Host.scenes["home"] = () => add<btn_play>(new GameObject("play"));

		GameObject accept = start();
		Host.click(accept);
		Console.WriteLine("scene: " + Application.loadedLevelName + ", CheckTermsOfUse " + PlayerPrefs.GetInt("CheckTermsOfUse"));
		AudioSource sound = GameObject.Find("intro").GetComponent<AudioSource>();
		while (Application.loadedLevelName == "Intro")
		{
			bool was = sound.isPlaying;
			Host.frame(0.25f);
			if (was != sound.isPlaying) Console.WriteLine("intro sound playing " + sound.isPlaying + " at " + Time.time + " s");
		}
		Console.WriteLine("scene: " + Application.loadedLevelName + " at " + Time.time + " s, Scene " + PlayerPrefs.GetInt("Scene"));
		Host.frame(0.25f);
		Host.click(GameObject.Find("play"));
		Console.WriteLine("scene: " + Application.loadedLevelName);

		Console.WriteLine("second start, PlayerPrefs kept:");
		Host.reset();
		start();
	}
}
