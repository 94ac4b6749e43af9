/*
 * Plays levels through wait and click commands and checks the resulting scene state: skybox
 * cycling, camera following, each level's timeline of shown persons, pausing, animation speeds,
 * and menu navigation with its ad requests. Each test starts its level with Game.Start, often
 * waits 0.1 seconds, then finds objects by name or reads private fields through reflection.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityStandardAssets.Utility;
using Xunit;

public class LevelTests
{
	/// <summary>
	/// Gives the names of the active objects among Person1 to Person4, in that order and joined by
	/// spaces. With only Person1 active the result is "Person1".
	/// </summary>
	static string Shown()
	{
		return string.Join(" ", Enumerable.Range(1, 4).Select(i => Game.Object("Person" + i)).Where(p => p.activeSelf).Select(p => p.name));
	}

	[Fact]
	public void SkyStartsAtTheFirstAndTogglesRoundToIt()
	{
		Game.Start(1);
		Game.Run("wait 0.1");
		var skies = Game.Object("Sky").GetComponent<Logic>().skies;
		Assert.Same(skies[0], RenderSettings.skybox);
		Game.Run("click Sky ToggleMaterial");
		Assert.Same(skies[1], RenderSettings.skybox);
		// Two more toggles must land back on index 0, so the cycle closes after three toggles in
		// all.
		Game.Run("click Sky ToggleMaterial", "click Sky ToggleMaterial");
		Assert.Same(skies[0], RenderSettings.skybox);
	}

	[Fact]
	public void CameraStandsBehindItsTargetAndMovesOnWithTheQueue()
	{
		Game.Start(1);
		var camera = Game.Object("MainCamera").transform;
		// Five seconds lets the smooth follow settle on the new target before its distance and
		// angle are measured.
		Game.Run("click MainCamera changeTarget", "wait 5");
		var target = Game.Object("Person2").transform;
		Assert.Same(target, Game.Field<Transform>(camera.GetComponent<SmoothFollow>(), "target"));
		var d = target.position - camera.position;
		// Horizontal distance must be 8 and height the target's plus 3, both to two decimals; yaw
		// must match to one decimal.
		Assert.Equal(8, Math.Sqrt(d.x * d.x + d.z * d.z), 2);
		Assert.Equal(target.position.y + 3, camera.position.y, 2);
		Assert.Equal(target.eulerAngles.y, camera.eulerAngles.y, 1);
	}

	// Each script's switches, seconds after Start: who is shown then, and the camera's target at the end.
	[Theory]
	[InlineData(1, "7:Person2 21:Person3 28:Person4", "Person4")]
	[InlineData(2, "12:Person2 20:Person3", "Person4")]
	[InlineData(3, "5:Person2 80:Person3", "Person4")]
	[InlineData(4, "10:Person2", "Person3")]
	public void TimelinesSwitchPersonsAndHandTheCameraOn(int level, string switches, string lastTarget)
	{
		Game.Start(level);
		float now = 0;
		string shown = "Person1";
		foreach (var step in switches.Split(' ').Select(s => s.Split(':')))
		{
			// Each switch is checked 0.1 s before its time, when the earlier person must still be
			// shown, and 0.1 s after it, when the new one must be. For level 1 the first wait is
			// 6.9 s and the 0.2 s wait reaches 7.1. The next wait is then 21 − 0.1 − 7.1 = 13.8 s.
			float at = float.Parse(step[0]);
			Game.Run("wait " + (at - 0.1f - now));
			Assert.Equal(shown, Shown());
			Game.Run("wait 0.2");
			now = at + 0.1f;
			shown = step[1];
			Assert.Equal(shown, Shown());
		}
		// Runs on to 90 s in total, past every listed switch, before checking the camera's final
		// target.
		Game.Run("wait " + (90 - now));
		Assert.Same(Game.Object(lastTarget).transform, Game.Field<Transform>(Game.Object("MainCamera").GetComponent<SmoothFollow>(), "target"));
	}

	[Fact]
	public void PausedTimelineHolds()
	{
		Game.Start(2);
		// While paused, 30 s pass without level 2's 12 s switch. After resuming, 0.1 + 12.1 = 12.2
		// s of running time passes the switch.
		Game.Run("wait 0.1", "click Pause Pause", "wait 30");
		Assert.Equal("Person1", Shown());
		Game.Run("click Pause Pause", "wait 12.1");
		Assert.Equal("Person2", Shown());
	}

	[Fact]
	public void WalkingPaceChangesAtItsTimes()
	{
		Game.Start(3);
		var walk = Game.Object("Walker").GetComponent<Animation>()["Take 001"];
		// The waits add up to 12.9, 13.1, 23.1, 62.1 and 72.1 s. The faster pace must hold at 13.1
		// and 62.1 s, and the normal pace at the other three.
		foreach (var (wait, speed) in new[] { (12.9f, 1f), (0.2f, 1.7f), (10f, 1f), (39f, 1.7f), (10f, 1f) })
		{
			Game.Run("wait " + wait);
			Assert.Equal(speed, walk.speed);
		}
	}

	[Fact]
	public void SlowMotionSetsTheNamedClips()
	{
		foreach (var (level, clips) in new[] {
			(2, "Person1/Take 001=0.1"),
			(4, "Person1/Take 0010=0.15;Person2/Take 0011=0.1;Person3/Take 0012=0.095;Person4/Take 0013=0.092"),
			(5, "Person1/Take 001=0.2;Person2/Take 0010=0.3;Person3/Take 0011=0.4;Person4/Take 0012=0.5"),
			(6, "Person1/Take 001=0.08") })
		{
			Game.Start(level);
			Game.Run("wait 0.1");
			// Each entry reads Object/Clip=speed. Splitting on both '/' and '=' turns Person2/Take
			// 0011=0.1 into Person2, Take 0011 and 0.1.
			foreach (var clip in clips.Split(';').Select(c => c.Split('/', '=')))
				Assert.Equal(float.Parse(clip[2]), Game.Object(clip[0]).GetComponent<Animation>()[clip[1]].speed);
		}
	}

	[Fact]
	public void PauseTogglesAndPlayResumes()
	{
		Game.Start(1);
		Game.Run("wait 0.1");
		Assert.Contains("Chartboost interstitial shown", Game.Run("click Pause Pause"));
		// Pausing stops time and audio and swaps the pause button for the play button. The next
		// click reverses all four.
		Assert.Equal((0f, true, false, true), (Time.timeScale, AudioListener.pause, Game.Object("PauseButton").activeSelf, Game.Object("PlayButton").activeSelf));
		Game.Run("click Pause Pause");
		Assert.Equal((1f, false, true, false), (Time.timeScale, AudioListener.pause, Game.Object("PauseButton").activeSelf, Game.Object("PlayButton").activeSelf));
		// After a fresh pause, the play action restores time and audio at full volume and hides
		// the play button.
		Game.Run("click Pause Pause", "click Pause play");
		Assert.Equal((1f, false, 1f, false), (Time.timeScale, AudioListener.pause, AudioListener.volume, Game.Object("PlayButton").activeSelf));
	}

	// Leaving a level that is a multiple of 3 asks for one Unity ad; 15 wraps to 0.
	[Fact]
	public void NextLoadsTheFollowingLevelAndAsksForUnityAds()
	{
		foreach (var (from, to, ads) in new[] { (5, 6, 0), (6, 7, 1), (15, 0, 1) })
		{
			Game.Start(from);
			// Output is captured from the click alone, and the ad count is the number of pieces
			// minus one. Loading must show at once, while the new level is loaded only after the
			// 0.1 s wait.
			var output = Game.Run("click Menu next");
			Assert.True(Game.Object("Loading").activeSelf);
			Game.Run("wait 0.1");
			Assert.Equal(to, Application.loadedLevel);
			Assert.Equal(ads, output.Split("Unity ad shown").Length - 1);
		}
	}

	[Fact]
	public void BackAsksForAnInterstitialWhenLeavingAnEvenLevel()
	{
		Game.Start(2);
		Game.Run("wait 0.1");
		// Leaving level 2 requests the interstitial and goes to level 1. Leaving level 1 then
		// reaches 0 without one.
		Assert.Contains("AdMob interstitial shown", Game.Run("click Menu back", "wait 0.1"));
		Assert.Equal(1, Application.loadedLevel);
		Assert.DoesNotContain("AdMob", Game.Run("click Menu back", "wait 0.1"));
		Assert.Equal(0, Application.loadedLevel);
	}

	[Fact]
	public void MenuButtonsOpenAddressesHideThePanelAndQuit()
	{
		Game.Start(0);
		var output = Game.Run("click Menu general", "click Menu Onclick_Quit_No", "click Menu Onclick_RateUs", "click Menu Onclick_MoreGames");
		Assert.False(Game.Object("Loading").activeSelf);
		Assert.Contains("OpenURL https://play.google.com/store/apps/details?id=com.hajj.guide", output);
		Assert.Contains("OpenURL " + GameData.Instance.MoreGameLink, output);
		Game.Run("wait 0.1");
		Assert.Equal(1, Application.loadedLevel);
		Game.Run("click Menu exit");
		Assert.True(Engine.quit);
	}

	[Fact]
	public void LoadSceneLoadsByNameAndAnUnknownNameStays()
	{
		Game.Start(2);
		// An unknown name prints an error and keeps level 2. A known name, Level5, loads index 5.
		Assert.Contains("Error: Level 'Nowhere' couldn't be loaded", Game.Run("click Menu LoadScene Nowhere", "wait 0.1"));
		Assert.Equal(2, Application.loadedLevel);
		Game.Run("click Menu LoadScene Level5", "wait 0.1");
		Assert.Equal(5, Application.loadedLevel);
	}

	[Fact]
	public void DialogAndInstructionsHideTheirPanels()
	{
		Game.Start(0);
		// Ignoring the dialog hides its image, and backing out of the instructions hides the
		// second panel while the first stays shown.
		Game.Run("click Dialog ignore", "click Instructions backpan");
		Assert.False(Game.Object("DialogImage").activeSelf);
		Assert.False(Game.Object("SecondPanel").activeSelf);
		Assert.True(Game.Object("FirstPanel").activeSelf);
	}
}
