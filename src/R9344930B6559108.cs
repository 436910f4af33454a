/*
 * Writes a fixed sequence of console lines and returns null. Eight counted loops, four under
 * openWhile and four under openForLoop, log a literal or random value per pass. Two if/else blocks
 * add one line each. The public static fields are shared, call-time settings with no other state
 * involved.
 */
using UnityEngine;

public static class R9344930B6559108
{
	public static int forLoopCycleCount = 1000;

	public static int whileLoopCycleCount = 1000;

	public static bool openForLoop = true;

	/// <summary>
	/// Turning this off skips four loops, so a default call drops from 8002 to 4002 log calls.
	/// </summary>
	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// With the defaults it makes 8 × 1000 + 2 = 8002 log calls. The object result is always null.
	/// </summary>
	public static object U9499865Y6143852RVSWC()
	{
		if (openWhile)
		{
			int num = 0;
			while (num < whileLoopCycleCount)
			{
				string playerPrefsString = "694220";
				Debug.Log(playerPrefsString);
				num++;
			}
		}
		if (openForLoop)
		{
			int num2 = 0;
			while (num2 < forLoopCycleCount)
			{
				int value = Random.Range(0, 100);
				Debug.Log(value);
				num2++;
			}
		}
		if (openWhile)
		{
			int num3 = 0;
			while (num3 < whileLoopCycleCount)
			{
				Debug.Log(322327);
				num3++;
			}
		}
		// Both branches log a string literal, so only the text differs with openIfElse.
		if (openIfElse)
		{
			string playerPrefsString2 = "729087";
			Debug.Log(playerPrefsString2);
		}
		else
		{
			string playerPrefsString3 = "436790";
			Debug.Log(playerPrefsString3);
		}
		if (openForLoop)
		{
			int num4 = 0;
			while (num4 < forLoopCycleCount)
			{
				Debug.Log(209052);
				num4++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(634037);
		}
		else
		{
			string playerPrefsString4 = "66324";
			Debug.Log(playerPrefsString4);
		}
		if (openForLoop)
		{
			int num5 = 0;
			while (num5 < forLoopCycleCount)
			{
				Debug.Log(591079);
				num5++;
			}
		}
		if (openWhile)
		{
			int num6 = 0;
			while (num6 < whileLoopCycleCount)
			{
				string playerPrefsString5 = "364991";
				Debug.Log(playerPrefsString5);
				num6++;
			}
		}
		if (openForLoop)
		{
			int num7 = 0;
			while (num7 < forLoopCycleCount)
			{
				Debug.Log(437645);
				num7++;
			}
		}
		if (openWhile)
		{
			int num8 = 0;
			while (num8 < whileLoopCycleCount)
			{
				int value2 = Random.Range(0, 100);
				Debug.Log(value2);
				num8++;
			}
		}
		return null;
	}
}
