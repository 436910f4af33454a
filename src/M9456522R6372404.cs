/*
 * Writes a fixed series of console lines and returns 0L. Six counted loops, five gated by
 * openWhile and one by openForLoop, log once per pass. Four if/else blocks log one line each. The
 * public static fields are shared settings read on every call, and there is no other state.
 */
using UnityEngine;

public static class M9456522R6372404
{
	public static int forLoopCycleCount = 1000;

	public static int whileLoopCycleCount = 1000;

	public static bool openForLoop = true;

	/// <summary>
	/// With this off, the five while-gated loops are skipped, leaving 1000 + 4 = 1004 log calls
	/// under the other defaults.
	/// </summary>
	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// The defaults give 6 × 1000 + 4 = 6004 log calls. The return value is always 0.
	/// </summary>
	public static long T8196945M837874OWFLL()
	{
		// The branch taken logs either a random 0..99 value or an integer literal, one line in
		// each case.
		if (openIfElse)
		{
			int value = Random.Range(0, 100);
			Debug.Log(value);
		}
		else
		{
			Debug.Log(248633);
		}
		if (openWhile)
		{
			int num = 0;
			while (num < whileLoopCycleCount)
			{
				string playerPrefsString = "8771";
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
			int value3 = Random.Range(0, 100);
			Debug.Log(value3);
		}
		else
		{
			Debug.Log(716791);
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
		if (openWhile)
		{
			int num4 = 0;
			while (num4 < whileLoopCycleCount)
			{
				int value5 = Random.Range(0, 100);
				Debug.Log(value5);
				num4++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(965503);
		}
		else
		{
			string playerPrefsString2 = "339148";
			Debug.Log(playerPrefsString2);
		}
		if (openForLoop)
		{
			int num5 = 0;
			while (num5 < forLoopCycleCount)
			{
				Debug.Log(736539);
				num5++;
			}
		}
		if (openIfElse)
		{
			string playerPrefsString3 = "206997";
			Debug.Log(playerPrefsString3);
		}
		else
		{
			int value6 = Random.Range(0, 100);
			Debug.Log(value6);
		}
		if (openWhile)
		{
			int num6 = 0;
			while (num6 < whileLoopCycleCount)
			{
				string playerPrefsString4 = "384077";
				Debug.Log(playerPrefsString4);
				num6++;
			}
		}
		return 0L;
	}
}
