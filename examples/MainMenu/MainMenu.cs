// Plays Unity's part as host for the main menu: it builds the menu's object as the scene would, calls
// Start, then runs one frame for each line of standard input, and the stand-in writes what is drawn.
using System;
using UnityEngine;

public static class MainMenu
{
	// The object as the scene holds it, with what its inspector fills in, started.
	public static live_manue CreateMenu()
	{
		live_manue menu = new GameObject("MainMenu").AddComponent<live_manue>();
		menu.imagearray = new Texture2D[] { Blank("locked preview"), Blank("level 1 preview"), Blank("level 2 preview"), Blank("level 3 preview"), Blank("level 4 preview") };
		menu.onbuttonclick = new AudioClip { name = "click" };
		menu.Start();
		return menu;
	}

	static Texture2D Blank(string name)
	{
		return new Texture2D { name = name };
	}

	// One frame with the input of one line: "click X Y", "key Escape", or nothing.
	public static void Frame(live_manue menu, string line)
	{
		string[] words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		Input.keyDown = words.Length == 2 && words[0] == "key" ? Enum.Parse<KeyCode>(words[1]) : KeyCode.None;
		GUI.click = words.Length == 3 && words[0] == "click" ? new Vector2(float.Parse(words[1]), float.Parse(words[2])) : (Vector2?)null;
		menu.Update();
		menu.OnGUI();
	}

	static void Main(string[] args)
	{
		Screen.SetResolution(args.Length == 2 ? int.Parse(args[0]) : 800, args.Length == 2 ? int.Parse(args[1]) : 480, true);
		bool quit = false;
		Application.quitting += () => quit = true;
		live_manue menu = CreateMenu();
		string line;
		for (int frame = 1; !quit && (line = Console.ReadLine()) != null; frame++)
		{
			Console.WriteLine("-- frame " + frame + ": " + line);
			Frame(menu, line);
		}
	}
}
