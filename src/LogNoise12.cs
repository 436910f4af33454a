/*
 * Sends a long run of console entries through Debug.Log and returns null as an object. Emit passes
 * through ten blocks in order: two if-else blocks, five for loops and three while loops, each
 * gated by a static switch. Loops repeat a literal or log Random.Range(0, 100), which gives 0 to
 * 99.
 */
using UnityEngine;

public static class LogNoise12
{
    /// <summary>
    /// The default output is 5 × 1000 + 3 × 1000 + 2 = 8002 entries per call.
    /// </summary>
    public static object Emit()
    {
        // Logs one literal or the other; the number of entries does not depend on openIfElse.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(446842);
        }
        else
        {
            UnityEngine.Debug.Log(209906);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(81043);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(87866);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string a = "959450";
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

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "282041";
                UnityEngine.Debug.Log(a);
            }
        }

        // This is the second random loop; together with the earlier one it takes 2000 draws at the
        // default count.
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
                string a = "553564";
                UnityEngine.Debug.Log(a);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(648230);
            }
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(994768);
        }
        else
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }

        // Callers always receive null.
        return default;
    }


	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// This count is shared by all three while blocks and is read again on each call.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
