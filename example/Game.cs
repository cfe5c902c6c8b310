// the start: does Unity's part for the scenes that the scripts load, a line of input at a time
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using AppodealAds.Unity.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class Game {
	public GameObject root;   // the scene's one object
	public List<GameObject> panels;
	public Transform carsTr;
	public Button start;
	public Text timerText;

	static void Main () {
		Game game = new Game ();
		Console.WriteLine (game);
		string line;
		while ((line = Console.ReadLine ()) != null) {
			game.Input (line.Trim ());
			Console.WriteLine (game);
		}
	}

	public Game () => Build (0);

	// a button handler's name is a click; a number lets that many seconds pass in one frame
	public void Input (string line) {
		if (float.TryParse (line, CultureInfo.InvariantCulture, out float seconds)) {
			Time.deltaTime = seconds * Time.timeScale;
			root.SendMessage ("Update");
		} else {
			root.SendMessage (line);
		}
		if (SceneManager.loading is int scene) {
			SceneManager.loading = null;
			Build (scene);
		}
	}

	// builds the scene's objects, sets their fields as the scene does, then sends Awake and Start
	void Build (int scene) {
		SceneManager.active = scene;
		root = new GameObject ();
		root.AddComponent<Ads> ();
		panels = new List<GameObject> ();
		carsTr = scene == 1 ? null : new GameObject ().transform;
		for (int i = 0; carsTr != null && i < 3; i++) {
			Panel (null).transform.SetParent (carsTr);
		}
		start = null;
		timerText = null;
		if (scene == 0) {
			carChange cars = root.AddComponent<carChange> ();
			cars.carsTr = carsTr;
			cars.lockPanel = Panel ("lockPanel");
			cars.errorPanel = Panel ("errorPanel");
			cars.start = start = new Button ();
			root.AddComponent<SocialMedia> ();
		} else if (scene == 1) {
			chooseTrack track = root.AddComponent<chooseTrack> ();
			track.errorPanel = Panel ("errorPanel");
			track.loadingPanel = Panel ("loadingPanel");
		} else {
			root.AddComponent<Choosed_Car> ().carsTr = carsTr;
			pause race = root.AddComponent<pause> ();
			race.rccCan = Panel ("rccCan");
			race.rccCan.SetActive (true);
			race.pauseCan = Panel ("pauseCan");
			race.endGamePanel = Panel ("endGamePanel");
			race.timerText = timerText = new Text ();
		}
		root.SendMessage ("Awake");
		root.SendMessage ("Start");
	}

	// an object of the scene, closed at first; a car has no name, a panel has
	GameObject Panel (string name) {
		GameObject panel = new GameObject (name);
		panel.SetActive (false);
		if (name != null) {
			panels.Add (panel);
		}
		return panel;
	}

	// the index of the car shown, -1 for none
	public int car => carsTr?.Cast<Transform> ().ToList ().FindIndex (t => t.gameObject.activeSelf) ?? -1;

	public string open => string.Join (" ", panels.Where (p => p.activeSelf).Select (p => p.name));

	// one line of what the player sees
	public override string ToString () {
		string ad = Appodeal.shown == Appodeal.INTERSTITIAL ? "interstitial" : Appodeal.shown == Appodeal.REWARDED_VIDEO ? "rewarded video" : "none";
		return $"scene {SceneManager.active} | car {car} | open: {open} | start: {start?.interactable} | timer: {timerText?.text} | ad: {ad} | url: {Application.openedURL}";
	}
}
