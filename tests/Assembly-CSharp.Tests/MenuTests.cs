using System;
using System.IO;
using UnityEngine;
using Xunit;

// Each job of the menu, on an 800 by 480 screen, so GUI coordinates are the layout's own.
public class MenuTests
{
	/// <summary>
	/// xUnit makes a new instance for each test, so every test starts with a newly started menu.
	/// </summary>
	readonly live_manue menu;

	public MenuTests()
	{
		// This must come before CreateMenu, because Start reads Screen for the font sizes that the
		// first test checks.
		Screen.SetResolution(800, 480, true);
		// An unlock from an earlier session, which Start keeps.
		PlayerPrefs.SetInt("LockedLevel3", 1);
		menu = MainMenu.CreateMenu();
	}

	// What the stand-in writes while the action runs.
	static string Output(Action action)
	{
		// Restoring Console.Out in the finally block keeps a failing action from sending later
		// output into a dead StringWriter.
		TextWriter standard = Console.Out;
		StringWriter output = new StringWriter();
		Console.SetOut(output);
		try
		{
			action();
		}
		finally
		{
			Console.SetOut(standard);
		}
		return output.ToString();
	}

	string Frames(params string[] lines)
	{
		// The text of all frames is joined into one string, in input order.
		return Output(() => Array.ForEach(lines, line => MainMenu.Frame(menu, line)));
	}

	[Fact]
	public void StartUnlocksLevelOneKeepsEarlierUnlocksAndSelectsLevelOne()
	{
		Assert.Equal(1, PlayerPrefs.GetInt("LockedLevel3"));
		Assert.Equal(1, PlayerPrefs.GetInt("LockedLevel1"));
		Assert.Equal(1, menu.ISlevel);
		Assert.Same(menu.imagearray[1], menu.selectedImage);
		// The fonts come from the shorter side, 480: 480 / 25 gives 19 and 480 / 50 gives 9.
		Assert.Equal(480 / 25, menu.labels.fontSize);
		Assert.Equal(480 / 50, menu.labels1.fontSize);
	}

	[Fact]
	public void StartOpensTheLevelMapAndMoreOpensTheDevelopersPage()
	{
		// The level map is still closed here, so this click point reaches the more button.
		Assert.Contains("Application.OpenURL https://play.google.com/store/apps/developer", Frames("click 50 350"));
		Assert.False(menu.levelshow);

		Assert.Contains("AudioSource.PlayOneShot click", Frames("click 100 270"));
		Assert.True(menu.levelshow);
	}

	[Fact]
	public void SoundButtonTurnsTheSoundOffAndOnOncePerClick()
	{
		string off = Frames("click 300 310");
		Assert.False(menu.IsSound);
		Assert.Contains("AudioSource.Stop", off);
		Assert.DoesNotContain("PlayOneShot", off);

		string on = Frames("click 300 310");
		Assert.True(menu.IsSound);
		Assert.Contains("AudioSource.PlayOneShot click", on);
		Assert.DoesNotContain("Stop", on);
	}

	[Fact]
	public void EscapeOpensTheQuitDialogOverTheLevelMap()
	{
		Frames("click 100 270", "key Escape");
		Assert.True(menu.Isdialog);
		Assert.Contains("DrawTexture (130, 100, 550, 350) dialog_frame", Frames(""));

		Frames("click 550 300");
		Assert.False(menu.Isdialog);
		Assert.Contains("LevelsMenu/level BG", Frames(""));

		Assert.Contains("Application.Quit", Frames("key Escape", "click 250 300"));
	}

	[Fact]
	public void HelpButtonOpensTheHelpScreenAndBackClosesIt()
	{
		Frames("click 60 420");
		Assert.True(menu.helpdialog);
		Assert.Contains("DrawTexture (10, 0, 300, 150) Help", Frames(""));

		Frames("click 750 30");
		Assert.False(menu.helpdialog);
	}

	[Fact]
	public void LevelMapLoadsOnlyUnlockedLevels()
	{
		Frames("click 100 270");
		Application.LoadLevel(0);
		Frames("click 50 350");
		Assert.Equal(1, Application.loadedLevel);

		string locked = Frames("click 500 150", "click 50 350");
		Assert.Equal(2, menu.ISlevel);
		Assert.Same(menu.imagearray[0], menu.selectedImage);
		Assert.DoesNotContain("LoadLevel", locked);
		Assert.DoesNotContain("StartActivityIndicator", locked);

		Application.LoadLevel(0);
		// The activity indicator starts once, on the pass after the click.
		Assert.Equal(2, Frames("click 200 150", "", "").Split("StartActivityIndicator").Length);
		Assert.Equal(1, menu.ISlevel);
		Assert.Same(menu.imagearray[1], menu.selectedImage);
		Assert.Equal(1, Application.loadedLevel);

		Frames("click 20 420");
		Assert.False(menu.levelshow);
	}

	[Fact]
	public void LoadingBarFillsToTheClampedProgress()
	{
		// The filled part is the third texture drawn, after the empty bar and the loading text.
		menu.progress = 0.5f;
		// A progress of 0.5 halves the bar's width and keeps its height.
		Assert.Equal("DrawTexture " + new Rect(menu.pos.x, menu.pos.y, menu.size.x / 2, menu.size.y) + " null", Output(menu.loadingbar).Split('\n')[2]);

		menu.progress = 3;
		// A progress of 3 gives the same width as 1, so the bar never grows past its full size.
		Assert.Equal("DrawTexture " + new Rect(menu.pos.x, menu.pos.y, menu.size.x, menu.size.y) + " null", Output(menu.loadingbar).Split('\n')[2]);
	}
}
