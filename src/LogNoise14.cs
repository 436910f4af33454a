/*
 * Writes a large block of Unity console entries and returns null. Emit contains ten loop blocks,
 * four for loops and six while loops, and each block is skipped when its switch is false. Each
 * loop logs a literal or a Random.Range(0, 100) value from 0 to 99.
 */
using UnityEngine;

public static class LogNoise14
{
    /// <summary>
    /// The defaults give 4 × 1000 + 6 × 1000 = 10000 entries per call; turning off openWhile leaves
    /// 4000.
    /// </summary>
    public static object Emit()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "990928";
                UnityEngine.Debug.Log(a);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "714412";
                UnityEngine.Debug.Log(a);
            }
        }

        // The random loops here and below together draw 5000 values at the default count,
        // advancing Unity's shared generator.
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

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(92303);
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

        if (openWhile)
        {
            int i = 0;
            // The counter i is local to this block, and the loop stops once i reaches
            // whileLoopCycleCount, so a negative count logs nothing.
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(962924);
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
                int b = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(b);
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
                UnityEngine.Debug.Log(889221);
                i++;
            }
        }

        // The default of object is null.
        return default;
    }


	/// <summary>
	/// This count sizes the four for loops; at 0 they log nothing.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
