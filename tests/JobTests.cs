/*
 * Drives a Game through Input with the lines a player would type: a handler name acts as a click
 * and a number advances time. Each test builds a fresh Game, whose constructor builds scene 0.
 * Assertions read the Game's car, open, start and timerText values and the static engine and ad
 * state. Time, audio, scene, prefs and ad state are static and outlive each Game, so tests must
 * run one at a time.
 */
using System.Collections.Generic;
using System.Linq;
using AppodealAds.Unity.Api;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class JobTests {
	Game game;

	/// <summary>
	/// An earlier test may leave time stopped, audio paused or an ad recorded; resetting these
	/// before new Game starts each test from the defaults. The loaded-ad set and PlayerPrefs are
	/// not reset.
	/// </summary>
	public JobTests () {
		Time.timeScale = 1;
		AudioListener.pause = false;
		Appodeal.shown = 0;
		game = new Game ();
	}

	/// <summary>
	/// Each line goes through Input as the console would send it, so a scene asked for by one line
	/// is built before the next line runs.
	/// </summary>
	void Play (params string[] lines) {
		foreach (string line in lines) {
			game.Input (line);
		}
	}

	/// <summary>
	/// True only at normal time scale with audio playing, which separates a running race from a
	/// paused or ended one.
	/// </summary>
	bool running => Time.timeScale == 1 && !AudioListener.pause;

	[Fact]
	public void AdsShowAnInterstitialWhenLoadedAndPlayARewardedVideo () {
		Ads ads = game.root.GetComponent<Ads> ();
		Play ("showAds");
		Assert.Equal (Appodeal.INTERSTITIAL, Appodeal.shown);
		Assert.True (ads.isLoadedAds ());
		Play ("playAds", "showAds");
		Assert.Equal (Appodeal.REWARDED_VIDEO, Appodeal.shown);
		Assert.False (ads.isLoadedAds ());
	}

	[Fact]
	public void CarBrowsingMovesOneCarStopsAtTheEndsAndLocksAllButTheFirst () {
		Assert.Equal (0, game.car);
		Play ("rightB", "rightB", "rightB");
		Assert.Equal (2, game.car);
		Assert.Equal ("lockPanel", game.open);
		Assert.False (game.start.interactable);
		Play ("leftB", "leftB", "leftB");
		Assert.Equal (0, game.car);
		Assert.Equal ("", game.open);
		Assert.True (game.start.interactable);
	}

	[Fact]
	public void StartStoresTheCarThatTheTrackShowsWithMobileControls () {
		RCC_Settings.Instance.controllerType = RCC_Settings.ControllerType.Joystick;
		Play ("rightB", "startButton");
		Assert.Equal (1, SceneManager.active);
		Assert.Equal (1, PlayerPrefs.GetInt ("current_car"));
		Play ("track2");
		Assert.Equal (3, SceneManager.active);
		Assert.Equal (1, game.car);
		Assert.Equal (RCC_Settings.ControllerType.Mobile, RCC_Settings.Instance.controllerType);
	}

	[Fact]
	public void VideoUnlocksTheCarOrErrorPanelOpensWithNoneLoaded () {
		Play ("rightB", "watchVideoAds");
		Assert.Equal (1, SceneManager.active);
		Assert.Equal (Appodeal.REWARDED_VIDEO, Appodeal.shown);
		// A new Game rebuilds scene 0 while the static ad state carries over.
		game = new Game ();
		Play ("playAds", "rightB", "watchVideoAds");
		Assert.Equal ("lockPanel errorPanel", game.open);
		Play ("errorPanelClose");
		Assert.Equal ("lockPanel", game.open);
	}

	[Fact]
	public void TracksLoadWithAnAdOrErrorPanelOpensWithNoVideo () {
		Play ("startButton", "track3");
		Assert.Equal (4, SceneManager.active);
		Assert.Equal (Appodeal.REWARDED_VIDEO, Appodeal.shown);
		Play ("mainB", "startButton", "playAds", "track3");
		Assert.Equal ("errorPanel", game.open);
		Play ("closeErrorPanel");
		// Kept before track1, because that load replaces game.panels and the track scene's
		// loadingPanel must still be checked.
		List<GameObject> panels = game.panels;
		Play ("track1");
		Assert.Equal (2, SceneManager.active);
		Assert.Equal (Appodeal.INTERSTITIAL, Appodeal.shown);
		Assert.Contains (panels, p => p.name == "loadingPanel" && p.activeSelf);
	}

	[Fact]
	public void CountdownEndsTheGameAndLastsLongerOnTheThirdTrack () {
		// The expected texts imply a 120-second clock: 120 - 60.5 = 59.5, shown as 59.
		Play ("startButton", "track1", "60.5");
		Assert.Equal ("59 Second Left!", game.timerText.text);
		Play ("59", "1");
		Assert.Equal ("rccCan endGamePanel", game.open);
		Assert.Equal ("0 Second Left!", game.timerText.text);
		Assert.False (running);
		Play ("mainB", "startButton", "track3", "1");
		Assert.Equal ("299 Second Left!", game.timerText.text);
	}

	[Fact]
	public void PauseStopsTheClockAndTheMenuRestartsOrGoesToTheMain () {
		// Thirty seconds while paused must not count; thirty more after resume leave 120 - 30 =
		// 90.
		Play ("startButton", "track1", "pauseB", "30");
		Assert.Equal ("pauseCan", game.open);
		Assert.False (running);
		Play ("resumeB", "30");
		Assert.Equal ("rccCan", game.open);
		Assert.Equal ("90 Second Left!", game.timerText.text);
		Play ("pauseB", "restartB", "10");
		Assert.Equal (2, SceneManager.active);
		Assert.Equal ("110 Second Left!", game.timerText.text);
		Play ("pauseB", "mainB");
		Assert.Equal (0, SceneManager.active);
		Assert.True (running);
	}

	[Fact]
	public void EachSocialButtonOpensItsOwnAddress () {
		string[] buttons = { "facebookLike", "instagtamFollow", "twitterFollow", "rateUs", "moreGames" };
		// The count is 5 only if no two buttons open the same address.
		Assert.Equal (5, buttons.Select (b => { Play (b); return Application.openedURL; }).Distinct ().Count ());
	}

	[Fact]
	public void SecimShowsThatCarAlone () {
		GameObject root = new GameObject ();
		seciliAraba chooser = root.AddComponent<seciliAraba> ();
		GameObject[] cars = { chooser.car1 = new GameObject (), chooser.car2 = new GameObject (), chooser.car3 = new GameObject () };
		for (int secim = 1; secim <= 3; secim++) {
			// The static choice is set before each Start, which must show that car and hide the
			// other two.
			seciliAraba.secim = secim;
			root.SendMessage ("Start");
			Assert.Equal (new[] { secim == 1, secim == 2, secim == 3 }, cars.Select (c => c.activeSelf));
		}
	}
}
