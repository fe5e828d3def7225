// A stand-in for the Unity engine: the player, screen, clock, keys, saved ints and resources, as
// src/ calls them. What the player would do is written as a line.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace UnityEngine
{
	public enum KeyCode
	{
		None,
		Escape
	}

	public enum AndroidActivityIndicatorStyle
	{
		Large
	}

	public static class Mathf
	{
		public static float Clamp01(float value)
		{
			return Math.Clamp(value, 0, 1);
		}

		public static int Min(int a, int b)
		{
			return Math.Min(a, b);
		}
	}

	public static class Screen
	{
		public static int width { get; private set; }
		public static int height { get; private set; }

		public static void SetResolution(int width, int height, bool fullscreen)
		{
			Screen.width = width;
			Screen.height = height;
		}
	}

	public static class Time
	{
		static readonly Stopwatch clock = Stopwatch.StartNew();

		public static float time
		{
			get { return (float)clock.Elapsed.TotalSeconds; }
		}
	}

	public static class Input
	{
		// Set by the host for one frame.
		public static KeyCode keyDown;

		public static bool GetKeyDown(KeyCode key)
		{
			return key == keyDown;
		}
	}

	public static class PlayerPrefs
	{
		static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		// The ints are kept in memory only, so there is nothing to write.
		public static void Save()
		{
		}
	}

	public static class Resources
	{
		// A file path.* under Resources/ beside the program: a .guiskin gives a GUISkin, any other
		// a Texture2D, named path.
		public static Object Load(string path)
		{
			string folder = Path.Combine(AppContext.BaseDirectory, "Resources", Path.GetDirectoryName(path));
			if (!Directory.Exists(folder))
				return null;
			string[] files = Directory.GetFiles(folder, Path.GetFileName(path) + ".*");
			if (files.Length == 0)
				return null;
			Object found = files[0].EndsWith(".guiskin") ? new GUISkin() : new Texture2D();
			found.name = path;
			return found;
		}
	}

	public static class Application
	{
		public static int loadedLevel { get; private set; }

		// Raised by Quit, so the host knows to stop.
		public static event Action quitting;

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Console.WriteLine("Application.LoadLevel " + index);
		}

		public static void OpenURL(string url)
		{
			Console.WriteLine("Application.OpenURL " + url);
		}

		public static void Quit()
		{
			Console.WriteLine("Application.Quit");
			if (quitting != null)
				quitting();
		}
	}

	public static class Handheld
	{
		static AndroidActivityIndicatorStyle style;

		public static void SetActivityIndicatorStyle(AndroidActivityIndicatorStyle style)
		{
			Handheld.style = style;
		}

		public static void StartActivityIndicator()
		{
			Console.WriteLine("Handheld.StartActivityIndicator " + style);
		}
	}
}
