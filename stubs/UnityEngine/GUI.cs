// A stand-in for the Unity engine's immediate-mode GUI: it draws nothing, but writes a line for each
// texture, button, label and box, and answers a button with the click that the host gave.
using System;

namespace UnityEngine
{
	public enum TextAnchor
	{
		MiddleCenter
	}

	public enum ScaleMode
	{
		ScaleAndCrop
	}

	public struct Color
	{
		public float r, g, b, a;

		public static Color white
		{
			get { return new Color { r = 1, g = 1, b = 1, a = 1 }; }
		}
	}

	public struct Vector2
	{
		public float x, y;

		public Vector2(float x, float y)
		{
			this.x = x;
			this.y = y;
		}

		public static Vector2 zero
		{
			get { return new Vector2(0, 0); }
		}
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect(float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}

		public override string ToString()
		{
			return "(" + x + ", " + y + ", " + width + ", " + height + ")";
		}
	}

	public class GUIStyleState
	{
		public Texture2D background;
		public Color textColor;
	}

	public class GUIStyle
	{
		public string name;
		public GUIStyleState normal = new GUIStyleState();
		public GUIStyleState hover = new GUIStyleState();
		public GUIStyleState active = new GUIStyleState();
		public int fontSize;
		public TextAnchor alignment;
	}

	public static class GUI
	{
		public static GUISkin skin;

		// Set by the host for one frame, in GUI coordinates from the top left; the button it hits
		// uses it up.
		public static Vector2? click;

		public static void DrawTexture(Rect position, Texture image)
		{
			Console.WriteLine("DrawTexture " + position + " " + (image == null ? "null" : image.name));
		}

		public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend, float imageAspect)
		{
			DrawTexture(position, image);
		}

		public static bool Button(Rect position, string text, GUIStyle style)
		{
			Write("Button", position, text, style);
			if (click == null)
				return false;
			Vector2 point = click.Value;
			if (point.x < position.x || point.x >= position.x + position.width || point.y < position.y || point.y >= position.y + position.height)
				return false;
			click = null;
			return true;
		}

		public static void Label(Rect position, string text, GUIStyle style)
		{
			Write("Label", position, text, style);
		}

		public static void Box(Rect position, string text, GUIStyle style)
		{
			Write("Box", position, text, style);
		}

		static void Write(string control, Rect position, string text, GUIStyle style)
		{
			Console.WriteLine(control + " " + position + " " + style.name + " \"" + text + "\"");
		}
	}
}
