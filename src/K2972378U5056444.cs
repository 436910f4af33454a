/*
 * Writes a fixed sequence of console lines and returns 0. Four counted loops log once per pass,
 * and six if/else blocks log one line each, with the branch chosen by openIfElse. The static
 * fields are public and shared, so their current values at call time decide how much is logged.
 */
using UnityEngine;

public static class K2972378U5056444
{
	/// <summary>
	/// Pass count for the two openForLoop loops. Zero or below skips both.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static int whileLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	/// <summary>
	/// Chooses the first branch of all six if/else blocks when true and every else branch when
	/// false. Either way, each block logs exactly one line.
	/// </summary>
	public static bool openIfElse = true;

	/// <summary>
	/// With the defaults it makes 4 × 1000 + 6 = 4006 log calls. The int result is always 0.
	/// </summary>
	public static int S8537067O9536947PCOSGKYBDBHWA()
	{
		if (openWhile)
		{
			int num = 0;
			while (num < whileLoopCycleCount)
			{
				string playerPrefsString = "57173";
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
		if (openIfElse)
		{
			int value2 = Random.Range(0, 100);
			Debug.Log(value2);
		}
		else
		{
			string playerPrefsString2 = "466930";
			Debug.Log(playerPrefsString2);
		}
		if (openIfElse)
		{
			Debug.Log(830286);
		}
		else
		{
			Debug.Log(113888);
		}
		if (openIfElse)
		{
			int value3 = Random.Range(0, 100);
			Debug.Log(value3);
		}
		else
		{
			string playerPrefsString3 = "199439";
			Debug.Log(playerPrefsString3);
		}
		if (openIfElse)
		{
			Debug.Log(818275);
		}
		else
		{
			string playerPrefsString4 = "661188";
			Debug.Log(playerPrefsString4);
		}
		if (openIfElse)
		{
			int value4 = Random.Range(0, 100);
			Debug.Log(value4);
		}
		else
		{
			Debug.Log(101222);
		}
		if (openForLoop)
		{
			int num3 = 0;
			while (num3 < forLoopCycleCount)
			{
				Debug.Log(38415);
				num3++;
			}
		}
		if (openWhile)
		{
			int num4 = 0;
			while (num4 < whileLoopCycleCount)
			{
				string playerPrefsString5 = "340360";
				Debug.Log(playerPrefsString5);
				num4++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(784430);
		}
		else
		{
			int value5 = Random.Range(0, 100);
			Debug.Log(value5);
		}
		return 0;
	}
}
