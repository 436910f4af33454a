/*
 * Writes a fixed sequence of console lines and then returns 0L. Five counted loops log a literal
 * or a random value on every pass, and five if/else blocks log one line each. Public static fields
 * set how many passes each loop makes and whether each group of blocks runs. Every call reads
 * their current values.
 */
using UnityEngine;

public static class A9813934G2312866
{
	/// <summary>
	/// Pass count for the two loops gated by openForLoop. With 0 both are skipped, so a default
	/// call drops from 5005 to 3005 log calls.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static int whileLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// Defaults give 2 × 1000 + 3 × 1000 loop lines plus 5 single lines, 5005 in total.
	/// </summary>
	public static long F7402252G9593469YYRMXWPILZO()
	{
		if (openForLoop)
		{
			int num = 0;
			while (num < forLoopCycleCount)
			{
				Debug.Log(110274);
				num++;
			}
		}
		if (openIfElse)
		{
			string playerPrefsString = "713923";
			Debug.Log(playerPrefsString);
		}
		else
		{
			string playerPrefsString2 = "527392";
			Debug.Log(playerPrefsString2);
		}
		// Both branches log a random value, so openIfElse makes no visible difference for this
		// block.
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
		if (openForLoop)
		{
			int num2 = 0;
			while (num2 < forLoopCycleCount)
			{
				Debug.Log(233068);
				num2++;
			}
		}
		if (openIfElse)
		{
			string playerPrefsString3 = "909182";
			Debug.Log(playerPrefsString3);
		}
		else
		{
			string playerPrefsString4 = "136050";
			Debug.Log(playerPrefsString4);
		}
		if (openIfElse)
		{
			Debug.Log(495074);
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
				Debug.Log(588546);
				num3++;
			}
		}
		if (openWhile)
		{
			int num4 = 0;
			while (num4 < whileLoopCycleCount)
			{
				int value4 = Random.Range(0, 100);
				Debug.Log(value4);
				num4++;
			}
		}
		if (openWhile)
		{
			int num5 = 0;
			while (num5 < whileLoopCycleCount)
			{
				int value5 = Random.Range(0, 100);
				Debug.Log(value5);
				num5++;
			}
		}
		if (openIfElse)
		{
			string playerPrefsString5 = "964494";
			Debug.Log(playerPrefsString5);
		}
		else
		{
			int value6 = Random.Range(0, 100);
			Debug.Log(value6);
		}
		return 0L;
	}
}
