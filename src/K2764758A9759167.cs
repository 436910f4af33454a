/*
 * Logs a fixed series of console lines and returns null. Seven counted loops, four under
 * openForLoop and three under openWhile, log a literal string, a literal number or a random value
 * on each pass. Three if/else blocks log one line each. The public static fields are shared,
 * call-time settings for pass counts and switches.
 */
using UnityEngine;

public static class K2764758A9759167
{
	public static int forLoopCycleCount = 1000;

	public static int whileLoopCycleCount = 1000;

	/// <summary>
	/// Turning this off skips the four loops it gates, so a default call drops from 7003 to 3003
	/// log calls.
	/// </summary>
	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// With the defaults it makes 7 × 1000 + 3 = 7003 log calls. The object it returns is always
	/// null.
	/// </summary>
	public static object F5680480V9895300HBEZFEKYH()
	{
		if (openIfElse)
		{
			string playerPrefsString = "483187";
			Debug.Log(playerPrefsString);
		}
		else
		{
			int value = Random.Range(0, 100);
			Debug.Log(value);
		}
		if (openForLoop)
		{
			int num = 0;
			while (num < forLoopCycleCount)
			{
				Debug.Log(909813);
				num++;
			}
		}
		if (openForLoop)
		{
			int num2 = 0;
			while (num2 < forLoopCycleCount)
			{
				int value2 = Random.Range(0, 100);
				Debug.Log(value2);
				num2++;
			}
		}
		// Both branches log a random value in 0..99, so openIfElse has no visible effect here.
		if (openIfElse)
		{
			int value3 = Random.Range(0, 100);
			Debug.Log(value3);
		}
		else
		{
			int value4 = Random.Range(0, 100);
			Debug.Log(value4);
		}
		if (openIfElse)
		{
			Debug.Log(148783);
		}
		else
		{
			int value5 = Random.Range(0, 100);
			Debug.Log(value5);
		}
		if (openWhile)
		{
			int num3 = 0;
			while (num3 < whileLoopCycleCount)
			{
				string playerPrefsString2 = "739246";
				Debug.Log(playerPrefsString2);
				num3++;
			}
		}
		if (openForLoop)
		{
			int num4 = 0;
			while (num4 < forLoopCycleCount)
			{
				string playerPrefsString3 = "573704";
				Debug.Log(playerPrefsString3);
				num4++;
			}
		}
		if (openWhile)
		{
			int num5 = 0;
			while (num5 < whileLoopCycleCount)
			{
				string playerPrefsString4 = "455109";
				Debug.Log(playerPrefsString4);
				num5++;
			}
		}
		if (openForLoop)
		{
			int num6 = 0;
			while (num6 < forLoopCycleCount)
			{
				string playerPrefsString5 = "17072";
				Debug.Log(playerPrefsString5);
				num6++;
			}
		}
		if (openWhile)
		{
			int num7 = 0;
			while (num7 < whileLoopCycleCount)
			{
				Debug.Log(935635);
				num7++;
			}
		}
		return null;
	}
}
