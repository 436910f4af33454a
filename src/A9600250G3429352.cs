/*
 * Logs a fixed run of console lines and then returns null. Six counted loops log one line per
 * pass, and four if/else blocks each log one line chosen by openIfElse. The static fields below
 * hold the pass counts and the on/off switches. They are public and shared, so a change made
 * anywhere applies to every later call.
 */
using UnityEngine;

public static class A9600250G3429352
{
	public static int forLoopCycleCount = 1000;

	/// <summary>
	/// Pass count for the three loops gated by openWhile. A value of zero or below skips their
	/// bodies entirely.
	/// </summary>
	public static int whileLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	/// <summary>
	/// Picks the first branch of each if/else when true and the else branch when false. Each branch
	/// logs exactly one line, so the switch changes what is logged but not how many lines.
	/// </summary>
	public static bool openIfElse = true;

	/// <summary>
	/// With the defaults there are 3 × 1000 passes under each loop switch plus 4 single lines,
	/// which gives 6004 log calls before the null return.
	/// </summary>
	public static string E4060995J7886205AVENNOJPPSMS()
	{
		if (openIfElse)
		{
			int value = Random.Range(0, 100);
			Debug.Log(value);
		}
		else
		{
			Debug.Log(782214);
		}
		if (openForLoop)
		{
			int num = 0;
			while (num < forLoopCycleCount)
			{
				string playerPrefsString = "28323";
				Debug.Log(playerPrefsString);
				num++;
			}
		}
		if (openWhile)
		{
			int num2 = 0;
			while (num2 < whileLoopCycleCount)
			{
				int value2 = Random.Range(0, 100);
				Debug.Log(value2);
				num2++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(160841);
		}
		else
		{
			int value3 = Random.Range(0, 100);
			Debug.Log(value3);
		}
		if (openWhile)
		{
			int num3 = 0;
			while (num3 < whileLoopCycleCount)
			{
				int value4 = Random.Range(0, 100);
				Debug.Log(value4);
				num3++;
			}
		}
		if (openForLoop)
		{
			int num4 = 0;
			while (num4 < forLoopCycleCount)
			{
				int value5 = Random.Range(0, 100);
				Debug.Log(value5);
				num4++;
			}
		}
		if (openWhile)
		{
			int num5 = 0;
			while (num5 < whileLoopCycleCount)
			{
				int value6 = Random.Range(0, 100);
				Debug.Log(value6);
				num5++;
			}
		}
		if (openIfElse)
		{
			string playerPrefsString2 = "287234";
			Debug.Log(playerPrefsString2);
		}
		else
		{
			Debug.Log(693885);
		}
		if (openIfElse)
		{
			string playerPrefsString3 = "234561";
			Debug.Log(playerPrefsString3);
		}
		else
		{
			int value7 = Random.Range(0, 100);
			Debug.Log(value7);
		}
		if (openForLoop)
		{
			int num6 = 0;
			while (num6 < forLoopCycleCount)
			{
				int value8 = Random.Range(0, 100);
				Debug.Log(value8);
				num6++;
			}
		}
		return null;
	}
}
