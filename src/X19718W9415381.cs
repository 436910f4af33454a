/*
 * Logs a fixed series of console lines and returns null. Eight counted loops, five under
 * openForLoop and three under openWhile, log a literal or random value per pass. Two if/else
 * blocks log one line each. Pass counts and switches live in public static fields shared by every
 * caller.
 */
using UnityEngine;

public static class X19718W9415381
{
	public static int forLoopCycleCount = 1000;

	/// <summary>
	/// Pass count for the three openWhile loops. At 0 a default call logs 5000 + 2 = 5002 lines.
	/// </summary>
	public static int whileLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// With the defaults it makes 8 × 1000 + 2 = 8002 log calls. The string result is always null.
	/// </summary>
	public static string R4932491A4935652JUJIFQJKFBHRM()
	{
		// One branch logs a random 0..99 value and the other an integer literal; either way it is
		// one line.
		if (openIfElse)
		{
			int value = Random.Range(0, 100);
			Debug.Log(value);
		}
		else
		{
			Debug.Log(117588);
		}
		if (openForLoop)
		{
			int num = 0;
			while (num < forLoopCycleCount)
			{
				string playerPrefsString = "433271";
				Debug.Log(playerPrefsString);
				num++;
			}
		}
		if (openForLoop)
		{
			int num2 = 0;
			while (num2 < forLoopCycleCount)
			{
				Debug.Log(700734);
				num2++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(418092);
		}
		else
		{
			int value2 = Random.Range(0, 100);
			Debug.Log(value2);
		}
		if (openWhile)
		{
			int num3 = 0;
			while (num3 < whileLoopCycleCount)
			{
				Debug.Log(978118);
				num3++;
			}
		}
		if (openWhile)
		{
			int num4 = 0;
			while (num4 < whileLoopCycleCount)
			{
				string playerPrefsString2 = "901881";
				Debug.Log(playerPrefsString2);
				num4++;
			}
		}
		if (openForLoop)
		{
			int num5 = 0;
			while (num5 < forLoopCycleCount)
			{
				string playerPrefsString3 = "770329";
				Debug.Log(playerPrefsString3);
				num5++;
			}
		}
		if (openWhile)
		{
			int num6 = 0;
			while (num6 < whileLoopCycleCount)
			{
				string playerPrefsString4 = "468301";
				Debug.Log(playerPrefsString4);
				num6++;
			}
		}
		if (openForLoop)
		{
			int num7 = 0;
			while (num7 < forLoopCycleCount)
			{
				int value3 = Random.Range(0, 100);
				Debug.Log(value3);
				num7++;
			}
		}
		if (openForLoop)
		{
			int num8 = 0;
			while (num8 < forLoopCycleCount)
			{
				string playerPrefsString5 = "227250";
				Debug.Log(playerPrefsString5);
				num8++;
			}
		}
		return null;
	}
}
