/*
 * Scales coordinates laid out for an 800 by 480 design to the current screen size; percX and percY
 * return the same values as getX and getY.
 */
using UnityEngine;

public class Utils
{
	public static float getX(float valX)
	{
		// The multiply and divide by 100 cancel out, so on a 1600-pixel-wide screen 400 maps to
		// 800.
		return valX / 800f * 100f / 100f * Screen.width;
	}

	public static float getY(float valY)
	{
		return valY / 480f * 100f / 100f * Screen.height;
	}

	public bool isBackKeyPressed()
	{
		return Input.GetKeyDown(KeyCode.Escape);
	}

	public static float percX(float valX)
	{
		return valX / 800f * 100f / 100f * Screen.width;
	}

	public static float percY(float valY)
	{
		return valY / 480f * 100f / 100f * Screen.height;
	}
}
