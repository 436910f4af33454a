/*
 * Writes a fixed series of console lines and returns 0L. Eight counted loops, six under openWhile
 * and two under openForLoop, log once per pass. Two if/else blocks add one line each. The shared
 * public static fields decide the pass counts and which loops run, and they are read afresh on
 * each call.
 */
using UnityEngine;

public static class V9822062O4316866
{
	public static int forLoopCycleCount = 1000;

	public static int whileLoopCycleCount = 1000;

	public static bool openForLoop = true;

	/// <summary>
	/// With this off, the six loops it gates are skipped, so a default call logs 2000 + 2 = 2002
	/// lines.
	/// </summary>
	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// With the defaults it makes 8 × 1000 + 2 = 8002 log calls. The long result is always 0.
	/// </summary>
	public static long N4267560D9444899IVWNCZZOXTK()
	{
		if (openWhile)
		{
			int num = 0;
			while (num < whileLoopCycleCount)
			{
				string playerPrefsString = "63821";
				Debug.Log(playerPrefsString);
				num++;
			}
		}
		// Both branches log a random 0..99 value, so openIfElse does not change this block's
		// output.
		if (openIfElse)
		{
			int value = Random.Range(0, 100);
			Debug.Log(value);
		}
		else
		{
			int value2 = Random.Range(0, 100);
			Debug.Log(value2);
		}
		if (openWhile)
		{
			int num2 = 0;
			while (num2 < whileLoopCycleCount)
			{
				int value3 = Random.Range(0, 100);
				Debug.Log(value3);
				num2++;
			}
		}
		if (openForLoop)
		{
			int num3 = 0;
			while (num3 < forLoopCycleCount)
			{
				string playerPrefsString2 = "321676";
				Debug.Log(playerPrefsString2);
				num3++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(99014);
		}
		else
		{
			int value4 = Random.Range(0, 100);
			Debug.Log(value4);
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
		if (openWhile)
		{
			int num5 = 0;
			while (num5 < whileLoopCycleCount)
			{
				Debug.Log(433251);
				num5++;
			}
		}
		if (openWhile)
		{
			int num6 = 0;
			while (num6 < whileLoopCycleCount)
			{
				Debug.Log(242998);
				num6++;
			}
		}
		if (openWhile)
		{
			int num7 = 0;
			while (num7 < whileLoopCycleCount)
			{
				Debug.Log(937307);
				num7++;
			}
		}
		if (openForLoop)
		{
			int num8 = 0;
			while (num8 < forLoopCycleCount)
			{
				Debug.Log(948314);
				num8++;
			}
		}
		return 0L;
	}
}
