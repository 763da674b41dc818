using UnityEngine;

public class Utils
{
	/// <summary>
	/// Maps an x position from the 800-wide design to the screen, e.g. 400 on a 1600-wide screen
	/// gives 800. The *100 then /100 cancels out.
	/// </summary>
	public static float getX(float valX)
	{
		float num = valX / 800f * 100f;
		return num / 100f * (float)Screen.width;
	}

	/// <summary>
	/// Same for y against 480, e.g. 240 on a 960-high screen gives 480.
	/// </summary>
	public static float getY(float valY)
	{
		float num = valY / 480f * 100f;
		return num / 100f * (float)Screen.height;
	}

	public bool isBackKeyPressed()
	{
		return Input.GetKeyDown(KeyCode.Escape);
	}

	public static float percX(float valX)
	{
		float num = valX / 800f * 100f;
		return num / 100f * (float)Screen.width;
	}

	public static float percY(float valY)
	{
		float num = valY / 480f * 100f;
		return num / 100f * (float)Screen.height;
	}
}
