/*
 * Floods the Unity console and returns 0. Emit runs ten blocks in source order: four for loops,
 * three while loops and three if-else blocks, each behind one of the public static switches at the
 * end. Loops repeat a literal or a Random.Range(0, 100) draw, an int in 0..99. If-else blocks log
 * one value, with the branch set by openIfElse.
 */
using UnityEngine;

public static class LogNoise13
{
    /// <summary>
    /// The defaults give 4 × 1000 + 3 × 1000 + 3 = 7003 entries.
    /// </summary>
    public static int Emit()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "659943";
                UnityEngine.Debug.Log(a);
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

        // Both branches log a literal string; only which one is logged varies.
        if (openIfElse)
        {
            string a = "258221";
            UnityEngine.Debug.Log(a);
        }
        else
        {
            string a = "283493";
            UnityEngine.Debug.Log(a);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "58369";
                UnityEngine.Debug.Log(a);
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
                string a = "999798";
                UnityEngine.Debug.Log(a);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(876641);
            }
        }

        if (openIfElse)
        {
            string a = "736270";
            UnityEngine.Debug.Log(a);
        }
        else
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }

        // This is reversed from the block above: true draws a random number, false logs a literal.
        if (openIfElse)
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }
        else
        {
            string i = "958351";
            UnityEngine.Debug.Log(i);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string a = "415003";
                UnityEngine.Debug.Log(a);
                i++;
            }
        }

        // The int default 0 is the only return value.
        return default;
    }


	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// A value of 0 turns the three while blocks into no-ops.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
