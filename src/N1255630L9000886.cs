/*
 * Logs a fixed series of console lines and returns 0L. Five counted loops, four under openForLoop
 * and one under openWhile, log once per pass. Five if/else blocks log one line each. All counts
 * and switches come from public static fields that any caller can change before the next call.
 */
using UnityEngine;

public static class N1255630L9000886
{
	/// <summary>
	/// Pass count for the four openForLoop loops. At 0 they are skipped and a default call logs
	/// 1000 + 5 = 1005 lines.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static int whileLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// With the defaults it makes 5 × 1000 + 5 = 5005 log calls. The long result is always 0.
	/// </summary>
	public static long Z5908778L5757812HFDKOVZZVHKAL()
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
		// Exactly one of the branches runs, so this block adds one line whichever way openIfElse
		// is set.
		if (openIfElse)
		{
			string playerPrefsString = "654747";
			Debug.Log(playerPrefsString);
		}
		else
		{
			int value2 = Random.Range(0, 100);
			Debug.Log(value2);
		}
		if (openIfElse)
		{
			Debug.Log(367518);
		}
		else
		{
			int value3 = Random.Range(0, 100);
			Debug.Log(value3);
		}
		if (openForLoop)
		{
			int num2 = 0;
			while (num2 < forLoopCycleCount)
			{
				Debug.Log(776163);
				num2++;
			}
		}
		if (openIfElse)
		{
			string playerPrefsString2 = "265526";
			Debug.Log(playerPrefsString2);
		}
		else
		{
			int value4 = Random.Range(0, 100);
			Debug.Log(value4);
		}
		if (openForLoop)
		{
			int num3 = 0;
			while (num3 < forLoopCycleCount)
			{
				Debug.Log(480596);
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
			string playerPrefsString3 = "465233";
			Debug.Log(playerPrefsString3);
		}
		else
		{
			Debug.Log(330917);
		}
		if (openIfElse)
		{
			string playerPrefsString4 = "702172";
			Debug.Log(playerPrefsString4);
		}
		else
		{
			Debug.Log(836784);
		}
		if (openForLoop)
		{
			int num5 = 0;
			while (num5 < forLoopCycleCount)
			{
				int value6 = Random.Range(0, 100);
				Debug.Log(value6);
				num5++;
			}
		}
		return 0L;
	}
}
