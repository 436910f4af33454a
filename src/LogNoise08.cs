/*
 * Logs thousands of entries to the Unity console and returns null as a string. Emit walks ten
 * blocks in a fixed order, and each block is enabled by a static switch. Loops repeat a literal or
 * a Random.Range(0, 100) value, which lies in 0..99. Switches and counts are public, shared and
 * read on each call.
 */
using UnityEngine;

public static class LogNoise08
{
    /// <summary>
    /// With the defaults: 6 × 1000 for-loop entries + 2 × 1000 while-loop entries + 2 if-else
    /// entries = 8002 per call.
    /// </summary>
    public static string Emit()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(652201);
            }
        }

        // Exactly one of the two literals is logged; openIfElse only decides which.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(808758);
        }
        else
        {
            UnityEngine.Debug.Log(463046);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int b = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(b);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(487415);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int b = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(b);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int b = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(b);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string a = "498350";
                UnityEngine.Debug.Log(a);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(986194);
            }
        }

        if (openIfElse)
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }
        else
        {
            UnityEngine.Debug.Log(28556);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(529188);
            }
        }

        // The default of string is null, not an empty string.
        return default;
    }


	/// <summary>
	/// This count drives six for blocks, so it dominates the total: at 10, each call logs 60 + 2000
	/// + 2 = 2062.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
