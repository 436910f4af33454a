/*
 * Sends a stream of entries to the Unity console and returns 0L. Emit runs ten blocks in source
 * order. Loop blocks log a literal or a Random.Range(0, 100) result (0 to 99, upper bound
 * excluded), and if-else blocks log one value chosen by openIfElse. The five static fields at the
 * bottom are the only inputs and persist between calls.
 */
using UnityEngine;

public static class LogNoise05
{
    /// <summary>
    /// One call with the defaults logs 3 × 1000 + 2 × 1000 + 5 = 5005 entries.
    /// </summary>
    public static long Emit()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "204791";
                UnityEngine.Debug.Log(a);
            }
        }

        // Both branches here draw a random number, so openIfElse changes nothing observable in
        // this block.
        if (openIfElse)
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }
        else
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "617257";
                UnityEngine.Debug.Log(a);
            }
        }

        if (openIfElse)
        {
            string i = "52148";
            UnityEngine.Debug.Log(i);
        }
        else
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(88782);
        }
        else
        {
            string i = "514604";
            UnityEngine.Debug.Log(i);
        }

        if (openIfElse)
        {
            string i = "884711";
            UnityEngine.Debug.Log(i);
        }
        else
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }

        if (openWhile)
        {
            int i = 0;
            // i is incremented after the log, so the loop logs exactly whileLoopCycleCount times,
            // and not at all if that is 0 or less.
            while (i < whileLoopCycleCount)
            {
                int b = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(b);
                i++;
            }
        }

        if (openIfElse)
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }
        else
        {
            UnityEngine.Debug.Log(182160);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(797970);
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

        return default;
    }


	/// <summary>
	/// This count also sizes the three for blocks; a negative value acts like 0.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
