using UnityEngine;

/// <summary>
/// Font sizes from the screen, as live_manue.GetFontSize computes them.
/// </summary>
public class TimerFormat
{
	/// <summary>
	/// Integer division of the shorter screen side, so 480 / 25 gives 19.
	/// </summary>
	public static int getFontSize(int size)
	{
		return Mathf.Min(Screen.width, Screen.height) / size;
	}
}
