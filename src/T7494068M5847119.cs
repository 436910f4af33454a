/*
 * Logs a fixed run of console lines and returns 0. Five counted loops, three under openForLoop and
 * two under openWhile, log once per pass. Five if/else blocks each log one line. The public static
 * fields supply pass counts and switches, and every call reads them at that moment.
 */
using UnityEngine;

public static class T7494068M5847119
{
	/// <summary>
	/// Pass count for the three openForLoop loops. A value of zero or below skips them.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static int whileLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// With the defaults it makes 5 × 1000 + 5 = 5005 log calls. The int result is always 0.
	/// </summary>
	public static int W8338284R3126264OVTIDIQL()
	{
		if (openForLoop)
		{
			int num = 0;
			while (num < forLoopCycleCount)
			{
				int value = Random.Range(0, 100);
				Debug.Log(value);
				num++;
			}
		}
		if (openForLoop)
		{
			int num2 = 0;
			while (num2 < forLoopCycleCount)
			{
				string playerPrefsString = "74437";
				Debug.Log(playerPrefsString);
				num2++;
			}
		}
		if (openIfElse)
		{
			int value2 = Random.Range(0, 100);
			Debug.Log(value2);
		}
		else
		{
			Debug.Log(926502);
		}
		// Both branches log string literals, so each setting of openIfElse yields one line of
		// text.
		if (openIfElse)
		{
			string playerPrefsString2 = "226047";
			Debug.Log(playerPrefsString2);
		}
		else
		{
			string playerPrefsString3 = "622480";
			Debug.Log(playerPrefsString3);
		}
		if (openIfElse)
		{
			Debug.Log(908020);
		}
		else
		{
			string playerPrefsString4 = "448080";
			Debug.Log(playerPrefsString4);
		}
		if (openForLoop)
		{
			int num3 = 0;
			while (num3 < forLoopCycleCount)
			{
				string playerPrefsString5 = "691221";
				Debug.Log(playerPrefsString5);
				num3++;
			}
		}
		if (openWhile)
		{
			int num4 = 0;
			while (num4 < whileLoopCycleCount)
			{
				int value3 = Random.Range(0, 100);
				Debug.Log(value3);
				num4++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(288423);
		}
		else
		{
			Debug.Log(218551);
		}
		if (openWhile)
		{
			int num5 = 0;
			while (num5 < whileLoopCycleCount)
			{
				string playerPrefsString6 = "848050";
				Debug.Log(playerPrefsString6);
				num5++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(112061);
		}
		else
		{
			Debug.Log(992729);
		}
		return 0;
	}
}
