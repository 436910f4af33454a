/*
 * Writes batches of entries to the Unity console and returns 0. Emit runs ten blocks in a fixed
 * order: three if-else blocks, five for loops and two while loops, each enabled by one of the
 * static switches below. Loop bodies log a literal or a new Random.Range(0, 100) value between 0
 * and 99.
 */
using UnityEngine;

public static class LogNoise11
{
    /// <summary>
    /// With every switch on and both counts at 1000, one call logs 5000 + 2000 + 3 = 7003 entries.
    /// </summary>
    public static int Emit()
    {
        // True logs the literal and false logs a random draw; either way the block logs one entry.
        if (openIfElse)
        {
            string i = "426887";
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
                UnityEngine.Debug.Log(548844);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "255883";
                UnityEngine.Debug.Log(a);
            }
        }

        if (openIfElse)
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }
        else
        {
            UnityEngine.Debug.Log(222210);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(318219);
            }
        }

        // This loop draws 1000 values by default from Unity's global generator, which changes
        // later Random results elsewhere.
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
                string a = "493877";
                UnityEngine.Debug.Log(a);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string a = "856392";
                UnityEngine.Debug.Log(a);
                i++;
            }
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(144448);
        }
        else
        {
            string i = "865680";
            UnityEngine.Debug.Log(i);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "112936";
                UnityEngine.Debug.Log(a);
            }
        }

        // There is no computed result; the int default is 0.
        return default;
    }


	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// Values at or below 0 skip both while loops.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
