using System.Linq;
using UnityEngine;
using Xunit;

// The engine stand-in keeps static state, so every test lives in this one class and none runs in parallel.
public class LevelScreenAndLightsTests {
	levelscript level = new levelscript();

	/// <summary>
	/// xUnit builds a new instance for each test, so this constructor resets the statics each test
	/// reads; levelcompleted is left for each test to set itself.
	/// </summary>
	public LevelScreenAndLightsTests() {
		Screen.width = 1024;
		Screen.height = 768;
		Application.loadedLevelName = null;
		Handheld.indicatorStarted = false;
		Handheld.style = AndroidActivityIndicatorStyle.DontShow;
		PlayerPrefs.SetInt("currentlevel", 0);
		// A fresh banner starts shown and not destroyed, so the banner asserts see only this
		// test's taps.
		new GoogleMobileAdsDemoScript().SendMessage("Start");
	}

	// Starts the level screen on a saved "levelcompleted", then plays one frame with a tap at x, y.
	void TapAfterStart(int levelcompleted, float x, float y) {
		PlayerPrefs.SetInt("levelcompleted", levelcompleted);
		level.SendMessage("Start");
		GUI.tap = new Vector3(x, y, 0);
		level.SendMessage("OnGUI");
		// Clearing the tap keeps later Button calls from seeing it, since Button returns false
		// when tap is null.
		GUI.tap = null;
	}

	[Fact]
	public void FirstRunUnlocksLevelOneAndASavedProgressStays() {
		PlayerPrefs.SetInt("levelcompleted", 0);
		level.SendMessage("Start");
		Assert.Equal(1, PlayerPrefs.GetInt("levelcompleted"));
		PlayerPrefs.SetInt("levelcompleted", 5);
		level.SendMessage("Start");
		Assert.Equal(5, levelscript.levelcompleted);
		Assert.Equal(5, PlayerPrefs.GetInt("levelcompleted"));
	}

	[Fact]
	public void LayoutScalesToTheScreenAndTheMatrixIsRestored() {
		Screen.width = 2048;
		Screen.height = 1536;
		var before = GUI.matrix;
		TapAfterStart(1, 458, 400);
		Assert.Null(Application.loadedLevelName);
		// The scene must leave GUI.matrix as it found it once the frame ends.
		Assert.Equal(before, GUI.matrix);
		TapAfterStart(1, 698, 558);
		Assert.Equal("gameplay", Application.loadedLevelName);
		Assert.Equal(1, PlayerPrefs.GetInt("currentlevel"));
	}

	[Fact]
	public void AnUnlockedLevelTakesTheBannerDownAndLoadsGameplay() {
		// Kept before the tap so the asserts check the banner that existed when the level was
		// chosen.
		var banner = GoogleMobileAdsDemoScript.bannerView;
		TapAfterStart(2, 480, 250);
		Assert.Equal(2, PlayerPrefs.GetInt("currentlevel"));
		Assert.Equal("gameplay", Application.loadedLevelName);
		Assert.True(Handheld.indicatorStarted);
		Assert.Equal(AndroidActivityIndicatorStyle.Large, Handheld.style);
		Assert.False(banner.shown);
		Assert.True(banner.destroyed);
	}

	[Fact]
	public void LevelEightResetsTheFinalPopup() {
		// Set true first so that the false below proves the tap cleared it.
		copyfinalpop2.pop2 = true;
		TapAfterStart(8, 150, 450);
		Assert.Equal(8, PlayerPrefs.GetInt("currentlevel"));
		Assert.False(copyfinalpop2.pop2);
	}

	[Fact]
	public void ALockedLevelLoadsAndSavesNothing() {
		// At 1024 by 768 this tap hits the level two button, which a levelcompleted of 1 leaves
		// locked.
		TapAfterStart(1, 480, 250);
		Assert.Null(Application.loadedLevelName);
		Assert.Equal(0, PlayerPrefs.GetInt("currentlevel"));
		Assert.True(GoogleMobileAdsDemoScript.bannerView.shown);
	}

	[Fact]
	public void BackLoadsTheEngineSelectionAndKeepsTheBanner() {
		TapAfterStart(1, 100, 730);
		Assert.True(Handheld.indicatorStarted);
		Assert.Equal("modeenjine seletion", Application.loadedLevelName);
		Assert.True(GoogleMobileAdsDemoScript.bannerView.shown);
		Assert.False(GoogleMobileAdsDemoScript.bannerView.destroyed);
	}

	static lite Lights(params bool[] on) {
		return new lite { lightt = on.Select(enabled => new Light { enabled = enabled }).ToArray() };
	}

	[Fact]
	public void EngineOneKeepsAllLightsOn() {
		var lights = Lights(false, true, false, false, true, false, false, false);
		enjineselection.m_id = 0;
		lights.SendMessage("Update");
		Assert.Equal(2, lights.lightt.Count(l => l.enabled));
		enjineselection.m_id = 1;
		lights.SendMessage("Update");
		Assert.All(lights.lightt, l => Assert.True(l.enabled));
	}

	[Fact]
	public void TheButtonFlipsEachLightOnItsOwn() {
		var lights = Lights(true, false, true, true, false, false, true, false);
		lights.buttonclick();
		Assert.Equal(new[] { false, true, false, false, true, true, false, true }, lights.lightt.Select(l => l.enabled));
	}
}
