/*
 * Logs a fixed run of console lines and then returns 0L. Eight counted loops, five under
 * openForLoop and three under openWhile, log once per pass. Two if/else blocks add one line each.
 * The public static fields hold the shared pass counts and switches that every call reads afresh.
 */
using UnityEngine;

public static class L7339992A5123039
{
	public static int forLoopCycleCount = 1000;

	public static int whileLoopCycleCount = 1000;

	/// <summary>
	/// Turning this off skips five loops, so a default call falls from 8002 to 3002 log calls.
	/// </summary>
	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// With the defaults it makes 5 × 1000 + 3 × 1000 + 2 = 8002 log calls. The long result is
	/// always 0.
	/// </summary>
	public static long D1565122S6847945PFDHYWQMN()
	{
		if (openForLoop)
		{
			int num = 0;
			while (num < forLoopCycleCount)
			{
				// Each pass draws a fresh value from Random.Range(0, 100), so the output is in
				// 0..99 and changes from call to call.
				int value = Random.Range(0, 100);
				Debug.Log(value);
				num++;
			}
		}
		if (openWhile)
		{
			int num2 = 0;
			while (num2 < whileLoopCycleCount)
			{
				Debug.Log(971525);
				num2++;
			}
		}
		if (openWhile)
		{
			int num3 = 0;
			while (num3 < whileLoopCycleCount)
			{
				string playerPrefsString = "820203";
				Debug.Log(playerPrefsString);
				num3++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(71515);
		}
		else
		{
			string playerPrefsString2 = "422258";
			Debug.Log(playerPrefsString2);
		}
		if (openWhile)
		{
			int num4 = 0;
			while (num4 < whileLoopCycleCount)
			{
				Debug.Log(952977);
				num4++;
			}
		}
		if (openForLoop)
		{
			int num5 = 0;
			while (num5 < forLoopCycleCount)
			{
				int value2 = Random.Range(0, 100);
				Debug.Log(value2);
				num5++;
			}
		}
		if (openForLoop)
		{
			int num6 = 0;
			while (num6 < forLoopCycleCount)
			{
				int value3 = Random.Range(0, 100);
				Debug.Log(value3);
				num6++;
			}
		}
		if (openForLoop)
		{
			int num7 = 0;
			while (num7 < forLoopCycleCount)
			{
				int value4 = Random.Range(0, 100);
				Debug.Log(value4);
				num7++;
			}
		}
		if (openForLoop)
		{
			int num8 = 0;
			while (num8 < forLoopCycleCount)
			{
				int value5 = Random.Range(0, 100);
				Debug.Log(value5);
				num8++;
			}
		}
		if (openIfElse)
		{
			string playerPrefsString3 = "659107";
			Debug.Log(playerPrefsString3);
		}
		else
		{
			Debug.Log(70223);
		}
		return 0L;
	}
}
