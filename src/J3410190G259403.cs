/*
 * Writes a fixed series of console lines and returns 0L. Six counted loops, five switched by
 * openForLoop and one by openWhile, log once per pass. Four if/else blocks each log one line. The
 * public static fields are shared settings that every call reads.
 */
using UnityEngine;

public static class J3410190G259403
{
	/// <summary>
	/// Pass count for the five openForLoop loops. At 10, a default call logs 50 + 1000 + 4 = 1054
	/// lines.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static int whileLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// Default settings give 6 × 1000 + 4 = 6004 log calls. The long result is always 0.
	/// </summary>
	public static long Y7380148O716466TAHRT()
	{
		if (openForLoop)
		{
			int num = 0;
			while (num < forLoopCycleCount)
			{
				Debug.Log(898321);
				num++;
			}
		}
		// Both branches log integer literals, which Debug.Log writes through their string form.
		if (openIfElse)
		{
			Debug.Log(111990);
		}
		else
		{
			Debug.Log(114673);
		}
		if (openIfElse)
		{
			string playerPrefsString = "863032";
			Debug.Log(playerPrefsString);
		}
		else
		{
			Debug.Log(775542);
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
		if (openWhile)
		{
			int num3 = 0;
			while (num3 < whileLoopCycleCount)
			{
				Debug.Log(836083);
				num3++;
			}
		}
		if (openIfElse)
		{
			Debug.Log(690762);
		}
		else
		{
			Debug.Log(603958);
		}
		if (openIfElse)
		{
			Debug.Log(197952);
		}
		else
		{
			string playerPrefsString2 = "139470";
			Debug.Log(playerPrefsString2);
		}
		if (openForLoop)
		{
			int num4 = 0;
			while (num4 < forLoopCycleCount)
			{
				string playerPrefsString3 = "95627";
				Debug.Log(playerPrefsString3);
				num4++;
			}
		}
		if (openForLoop)
		{
			int num5 = 0;
			while (num5 < forLoopCycleCount)
			{
				Debug.Log(316146);
				num5++;
			}
		}
		if (openForLoop)
		{
			int num6 = 0;
			while (num6 < forLoopCycleCount)
			{
				int value2 = Random.Range(0, 100);
				Debug.Log(value2);
				num6++;
			}
		}
		return 0L;
	}
}
