/*
 * Writes a fixed series of lines to the Unity console and then returns a constant. Nine counted
 * loops each log one line per pass: a random integer, a numeric literal or a literal string. One
 * if/else logs a single line. Five public static fields, shared by every call and changeable from
 * anywhere, set the pass counts and switch each block on or off.
 */
using UnityEngine;

public static class A7215950C6009535
{
	/// <summary>
	/// Pass count for the five loops gated by openForLoop. Zero or any negative value makes those
	/// loops skip their bodies.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static int whileLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// With the defaults, the loops run 9 × 1000 passes and the if/else adds one line, so there are
	/// 9001 log calls in all. The result is always 0.
	/// </summary>
	public static int Z6582062W1554657NSWGTBWRSYOQM()
	{
		if (openWhile)
		{
			int num = 0;
			while (num < whileLoopCycleCount)
			{
				string playerPrefsString = "779669";
				Debug.Log(playerPrefsString);
				num++;
			}
		}
		if (openWhile)
		{
			int num2 = 0;
			while (num2 < whileLoopCycleCount)
			{
				// The int overload of Random.Range excludes its upper bound, so each logged value
				// lies in 0..99.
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
				int value2 = Random.Range(0, 100);
				Debug.Log(value2);
				num3++;
			}
		}
		if (openForLoop)
		{
			int num4 = 0;
			while (num4 < forLoopCycleCount)
			{
				int value3 = Random.Range(0, 100);
				Debug.Log(value3);
				num4++;
			}
		}
		if (openIfElse)
		{
			int value4 = Random.Range(0, 100);
			Debug.Log(value4);
		}
		else
		{
			string playerPrefsString2 = "41521";
			Debug.Log(playerPrefsString2);
		}
		if (openForLoop)
		{
			int num5 = 0;
			while (num5 < forLoopCycleCount)
			{
				Debug.Log(934401);
				num5++;
			}
		}
		if (openForLoop)
		{
			int num6 = 0;
			while (num6 < forLoopCycleCount)
			{
				int value5 = Random.Range(0, 100);
				Debug.Log(value5);
				num6++;
			}
		}
		if (openForLoop)
		{
			int num7 = 0;
			while (num7 < forLoopCycleCount)
			{
				string playerPrefsString3 = "898768";
				Debug.Log(playerPrefsString3);
				num7++;
			}
		}
		if (openWhile)
		{
			int num8 = 0;
			while (num8 < whileLoopCycleCount)
			{
				string playerPrefsString4 = "821459";
				Debug.Log(playerPrefsString4);
				num8++;
			}
		}
		if (openForLoop)
		{
			int num9 = 0;
			while (num9 < forLoopCycleCount)
			{
				string playerPrefsString5 = "756076";
				Debug.Log(playerPrefsString5);
				num9++;
			}
		}
		return 0;
	}
}
