/*
 * Drives the game through Program.Run, as the example's console does. Program.Start registers the
 * scene builders and loads the menu, and each Run taps a method, presses a key or hits a trigger,
 * then steps one frame. Assertions read active objects, Application.loadedLevel, Time.timeScale
 * and PlayerPrefs. Start and Load rebuild Engine.objects, but statics and the PlayerPrefs file
 * carry over between tests.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The jobs, through the scenes as the example joins them.</summary>
public class SceneTests
{
	/// <summary>
	/// These are the menu panels that Shown reports, in this order, so a single shown panel yields
	/// just its name.
	/// </summary>
	static readonly string[] panels = { "MainPanel", "settingpanel", "CarSelection", "ModesPanel", "DayLevel", "NightLevel", "Quitpanel" };
	/// <summary>
	/// These are the endings of the MainMenuDay and MainMenuNight level methods, and numbers[n - 1]
	/// names level n.
	/// </summary>
	static readonly string[] numbers = { "One", "Two", "Three", "Four", "Five", "Six", "Seven", "Eight", "Nine", "Ten", "Eleven", "Twelve", "Thirteen", "Fourteen", "Fifteen" };

	public static string Output(Action action)
	{
		// The old writer is restored in finally, so a failing action cannot leave the console
		// captured for later tests.
		var console = Console.Out;
		var writer = new StringWriter();
		Console.SetOut(writer);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(console);
		}
		return writer.ToString();
	}

	static GameObject Named(string name) => Engine.objects.First(o => o.name == name);
	static bool Active(string name) => Named(name).activeSelf;
	static string Shown() => string.Join(" ", panels.Where(Active));

	static void Load(int scene)
	{
		// Start registers the builders that LoadLevel needs and runs the menu for one frame. The
		// second LoadLevel then swaps the menu for the given scene on the next frame.
		Program.Start();
		Application.LoadLevel(scene);
		Engine.Frame();
	}

	[Fact]
	public void MenuButtonsShowAndHideTheirPanels()
	{
		Program.Start();
		Assert.Equal("MainPanel", Shown());
		// Each pair is a tap and the one panel that should be shown after it. For example,
		// modesback returns to CarSelection, while MainMenuDay.Back goes all the way to MainPanel.
		var steps = new[]
		{
			("MenuScript.Play", "CarSelection"), ("MenuScript.Back", "MainPanel"),
			("MenuScript.Setting", "settingpanel"), ("MenuScript.Settingback", "MainPanel"),
			("MenuScript.Play", "CarSelection"), ("SelectCar.next", "ModesPanel"),
			("MenuScript.modesback", "CarSelection"), ("MenuScript.next", "ModesPanel"),
			("MenuScript.DayMode", "DayLevel"), ("MenuScript.LevelDayBack", "ModesPanel"),
			("MenuScript.NightMode", "NightLevel"), ("MenuScript.LevelNightBack", "ModesPanel"),
			("MenuScript.NightMode", "NightLevel"), ("MainMenuNight.NightBack", "ModesPanel"),
			("MenuScript.DayMode", "DayLevel"), ("MainMenuDay.Back", "MainPanel"),
		};
		foreach (var (tap, shown) in steps)
		{
			Program.Run(tap);
			Assert.Equal(shown, Shown());
		}
	}

	[Fact]
	public void MoreAndRateUsOpenTheStore()
	{
		Program.Start();
		Assert.Contains("OpenURL: https://play.google.com/store/apps/developer?id=Example%20Studio&hl=en", Output(() => Program.Run("MenuScript.More")));
		Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.example.impossible.tracks.driving.car", Output(() => Program.Run("MenuScript.RateUs")));
	}

	[Fact]
	public void CarPickerStopsAtTheEndsLocksCarsBehindAdsAndSendsThePickedCar()
	{
		Program.Start();
		var select = Named("selectButton").GetComponent<Button>();
		Program.Run("MenuScript.Play");
		Program.Run("SelectCar.previous");
		Assert.True(Active("Car1") && select.interactable);
		Program.Run("SelectCar.Carnext");
		Assert.True(Active("Car2") && !Active("Car1") && Active("btnAdCar2") && Active("lockedText"));
		Assert.False(select.interactable);
		// Scenes.buttons binds SelectCar.next to selectButton, so Program.Tap refuses the tap
		// while Car2 is locked and CarSelection stays shown.
		Program.Run("SelectCar.next");
		Assert.Equal("CarSelection", Shown());
		Program.Run("SelectCar.Carnext");
		Program.Run("SelectCar.Carnext");
		Assert.True(Active("Car3") && !Active("Car2") && Active("btnAdCar3"));
		Assert.False(select.interactable);
		Program.Run("SelectCar.AddForCar3Viewed");
		Assert.True(select.interactable && !Active("lockedText"));
		Program.Run("SelectCar.next");
		Program.Run("MenuScript.DayMode");
		Program.Run("MainMenuDay.LevelOne");
		// The lowercase car1..car3 belong to the track scene, and only the car picked in the menu
		// should be active there.
		Assert.True(Active("car3") && !Active("car1") && !Active("car2"));
	}

	[Fact]
	public void LevelButtonsLoadTheirTrack()
	{
		for (int n = 1; n <= 15; n++)
		{
			Program.Start();
			Program.Run("MainMenuDay.Level" + numbers[n - 1]);
			Assert.Equal(2, Application.loadedLevel);
			// Level n should show only Lev_n of the fifteen level objects, and the Player should
			// start on the Checkpoint at (20, 0, 150).
			Assert.Equal(new[] { "Lev_" + n }, Engine.objects.Where(o => o.activeSelf && o.name.StartsWith("Lev_")).Select(o => o.name));
			Assert.Equal(Named("Checkpoint").transform.position, Named("Player").transform.position);

			Program.Start();
			Program.Run("MainMenuNight.Level" + numbers[n - 1]);
			Assert.Equal(4, Application.loadedLevel);
			Assert.Equal(n, MainMenuNight.LevelSelected);
		}
	}

	[Fact]
	public void LevelListsHideTheLocksUpToTheSavedProgress()
	{
		// PlayerPrefs keeps its values in a file beside the program, so progress from earlier
		// tests or runs is cleared first.
		PlayerPrefs.DeleteAll();
		Program.Start();
		Program.Run("MenuScript.DayMode");
		Assert.True(Enumerable.Range(1, 15).All(i => Active("DayLock" + i)));

		// With var at 4, day locks 1 to 3 should be hidden and lock 4 kept. With level at 3, night
		// locks 1 and 2 should be hidden and lock 3 kept.
		PlayerPrefs.SetInt("var", 4);
		PlayerPrefs.SetInt("level", 3);
		Program.Start();
		Program.Run("MenuScript.DayMode");
		Program.Run("MenuScript.NightMode");
		Assert.Equal(new[] { false, false, false, true }, new[] { 1, 2, 3, 4 }.Select(i => Active("DayLock" + i)));
		Assert.Equal(new[] { false, false, true }, new[] { 1, 2, 3 }.Select(i => Active("NightLock" + i)));
	}

	[Fact]
	public void EscapeAsksBeforeQuitting()
	{
		Program.Start();
		Program.Run("MenuScript.Play");
		Program.Run("key Escape");
		Assert.True(Active("Quitpanel"));
		Program.Run("MainMenuDay.No");
		Assert.True(!Active("Quitpanel") && Active("MainPanel"));
		Program.Run("key Escape");
		Program.Run("MainMenuNight.Yes");
		Assert.True(Application.hasQuit);
	}

	[Fact]
	public void FinishingALevelStopsTimeShowsTheResultAndSavesProgress()
	{
		PlayerPrefs.DeleteAll();
		Program.Start();
		Program.Run("MainMenuDay.LevelThree");
		// Scene 2 holds Compfail, which should ignore a trigger tagged Comm and finish only on
		// Complete, saving day level 3 as 4 under var.
		Program.Run("hit Comm");
		Assert.False(Active("Com") || Active("Fail"));
		Assert.Equal(1, Time.timeScale);
		Program.Run("hit Complete");
		Assert.True(Active("Com") && Time.timeScale == 0);
		Assert.Equal(4, PlayerPrefs.GetInt("var"));

		Program.Start();
		Program.Run("MainMenuDay.LevelOne");
		Program.Run("hit Complete");
		// Finishing level 1 after level 3 should not lower the saved 4.
		Assert.Equal(4, PlayerPrefs.GetInt("var"));
		Program.Run("CanvasControl.Restart");
		Program.Run("hit Fail");
		Assert.True(Active("Fail") && !Active("Com") && Time.timeScale == 0);

		MainMenuDay.DayLevelSelected = 5;
		// Scene 3 holds CompfailDay, which should ignore Complete and finish on Comm. With day
		// level 5 selected, finishing saves 6.
		Load(3);
		Program.Run("hit Complete");
		Assert.False(Active("Com"));
		Program.Run("hit Comm");
		Assert.True(Active("Com") && Time.timeScale == 0);
		Assert.Equal(6, PlayerPrefs.GetInt("var"));
		Program.Run("CanvasControlDay.Restart");
		Program.Run("hit Fail");
		Assert.True(Active("Fail"));

		Program.Start();
		Program.Run("MainMenuNight.LevelTwo");
		Program.Run("hit Complete");
		Assert.True(Active("Com") && Time.timeScale == 0);
		Assert.Equal(3, PlayerPrefs.GetInt("level"));
		Program.Run("CanvasControlNight.Restart");
		Program.Run("hit Fail");
		Assert.True(Active("Fail"));
	}

	[Theory]
	[InlineData(2, "CanvasControl")]
	[InlineData(3, "CanvasControlDay")]
	[InlineData(4, "CanvasControlNight")]
	public void CanvasPausesResumesRestartsAndGoesToTheMenu(int scene, string canvas)
	{
		Load(scene);
		Program.Run(canvas + ".Pause");
		Assert.True(Active("PausePanel") && Time.timeScale == 0);
		Program.Run(canvas + ".Resume");
		Assert.True(!Active("PausePanel") && Time.timeScale == 1);
		var player = Named("Player");
		Program.Run(canvas + ".Pause");
		Program.Run(canvas + ".Restart");
		// Restart reloads the scene, and Engine.Load builds a new object list, so the old Player
		// object is gone.
		Assert.DoesNotContain(player, Engine.objects);
		Assert.True(Application.loadedLevel == scene && !Active("PausePanel") && Time.timeScale == 1);
		Program.Run(canvas + ".Pause");
		Program.Run(canvas + ".Main_Menu");
		Assert.True(Application.loadedLevel == 0 && Time.timeScale == 1);
	}

	[Theory]
	[InlineData(2, "CanvasControl", 2)]
	[InlineData(3, "CanvasControlDay", 3)]
	[InlineData(4, "CanvasControlNight", 5)]
	public void CanvasNextLoadsTheNextLevelUpToFifteen(int scene, string canvas, int next)
	{
		// The assertion below reads the night static for scene 4 and the day static otherwise, so
		// both are set to start every canvas at level 14.
		MainMenuDay.DayLevelSelected = MainMenuNight.LevelSelected = 14;
		Load(scene);
		Program.Run(canvas + ".Next");
		Assert.Equal(next, Application.loadedLevel);
		Assert.Equal(15, scene == 4 ? MainMenuNight.LevelSelected : MainMenuDay.DayLevelSelected);
		Assert.True(scene == 4 || Active("Lev_15"));
		var player = Named("Player");
		Program.Run(canvas + ".Next");
		// At level 15 a second Next should not reload, so the Player object from after the first
		// Next remains.
		Assert.Contains(player, Engine.objects);
	}
}
