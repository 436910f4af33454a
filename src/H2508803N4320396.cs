/*
 * Logs a set series of console entries and returns null. Five counted loops, all switched by
 * openForLoop, log once per pass. Five if/else blocks each log one line whose branch is picked by
 * openIfElse. The public static fields act as shared settings read at call time, and there is no
 * other state.
 */
using UnityEngine;

public static class H2508803N4320396
{
	/// <summary>
	/// Pass count for all five loops in the method below. Zero or a negative value leaves only the
	/// five if/else lines.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static int whileLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// With the defaults it makes 5 × 1000 + 5 = 5005 log calls. The object return is always null.
	/// </summary>
	public static object W8725665H6555297QYUIELU()
	{
		if (openIfElse)
		{
			Debug.Log(160869);
		}
		else
		{
			int value = Random.Range(0, 100);
			Debug.Log(value);
		}
		// Both branches draw and log a random 0..99 value, so this block behaves the same
		// whichever way openIfElse is set.
		if (openIfElse)
		{
			int value2 = Random.Range(0, 100);
			Debug.Log(value2);
		}
		else
		{
			int value3 = Random.Range(0, 100);
			Debug.Log(value3);
		}
		if (openForLoop)
		{
			int num = 0;
			while (num < forLoopCycleCount)
			{
				string playerPrefsString = "949936";
				Debug.Log(playerPrefsString);
				num++;
			}
		}
		if (openForLoop)
		{
			int num2 = 0;
			while (num2 < forLoopCycleCount)
			{
				int value4 = Random.Range(0, 100);
				Debug.Log(value4);
				num2++;
			}
		}
		if (openIfElse)
		{
			string playerPrefsString2 = "912802";
			Debug.Log(playerPrefsString2);
		}
		else
		{
			int value5 = Random.Range(0, 100);
			Debug.Log(value5);
		}
		if (openIfElse)
		{
			string playerPrefsString3 = "918265";
			Debug.Log(playerPrefsString3);
		}
		else
		{
			Debug.Log(80807);
		}
		if (openForLoop)
		{
			int num3 = 0;
			while (num3 < forLoopCycleCount)
			{
				int value6 = Random.Range(0, 100);
				Debug.Log(value6);
				num3++;
			}
		}
		if (openForLoop)
		{
			int num4 = 0;
			while (num4 < forLoopCycleCount)
			{
				Debug.Log(834918);
				num4++;
			}
		}
		if (openIfElse)
		{
			string playerPrefsString4 = "272102";
			Debug.Log(playerPrefsString4);
		}
		else
		{
			string playerPrefsString5 = "477471";
			Debug.Log(playerPrefsString5);
		}
		if (openForLoop)
		{
			int num5 = 0;
			while (num5 < forLoopCycleCount)
			{
				Debug.Log(15871);
				num5++;
			}
		}
		return null;
	}
}
