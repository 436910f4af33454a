/*
 * Writes a large number of console entries through Debug.Log and returns 0. Emit holds ten loop
 * blocks: five for loops sized by forLoopCycleCount and five while loops sized by
 * whileLoopCycleCount, each enabled by its own switch field. Each loop body either repeats a
 * literal or logs a new Random.Range(0, 100) value between 0 and 99.
 */
using UnityEngine;

public static class LogNoise03
{
    /// <summary>
    /// At the default counts one call logs 5 × 1000 + 5 × 1000 = 10000 entries; clearing
    /// openForLoop drops that to 5000.
    /// </summary>
    public static int Emit()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "173111";
                UnityEngine.Debug.Log(a);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(894588);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string a = "522403";
                UnityEngine.Debug.Log(a);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Random.Range draws from Unity's shared generator, so these calls advance the
                // sequence seen by every other user of UnityEngine.Random.
                int b = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(b);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(927784);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(217756);
                i++;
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
                UnityEngine.Debug.Log(867679);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string a = "891133";
                UnityEngine.Debug.Log(a);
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

        // The default of int is 0, the only value Emit returns.
        return default;
    }


	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// Each while block reads this afresh, so changing it at runtime affects the next call.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
