using UnityEngine;

/// <summary>
/// Maps a rect laid out for a 1024x768 screen onto the current screen, the same sum as
/// MissingWordDisc's scaleRect.
/// </summary>
public class ScaleRect_C
{
	private static float customWidth = 1024f;
	private static float customHeight = 768f;

	public static Rect scaledRect(float x, float y, float width, float height)
	{
		x = x*Screen.width/customWidth;
		y = y*Screen.height/customHeight;
		width = width*Screen.width/customWidth;
		height = height*Screen.height/customHeight;

		return new Rect(x, y, width, height);
	}
}
