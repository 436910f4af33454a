/*
 * Emits a run of Unity console messages and returns 0L. Emit goes through ten blocks in order,
 * each tied to one of the static switches at the bottom. Loops repeat a literal or a
 * Random.Range(0, 100) value in 0..99, and if-else blocks log one of two values. Nothing is
 * returned but the default.
 */
using UnityEngine;

public static class LogNoise04
{
    /// <summary>
    /// The defaults give 2 × 1000 + 3 × 1000 + 5 = 5005 log calls: two for loops, three while loops
    /// and five if-else blocks.
    /// </summary>
    public static long Emit()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "581347";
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

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string a = "73229";
                UnityEngine.Debug.Log(a);
                i++;
            }
        }

        // Setting openIfElse to false switches every if-else block to its other literal or draw,
        // but the number of entries stays the same.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(713658);
        }
        else
        {
            UnityEngine.Debug.Log(325817);
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(534793);
        }
        else
        {
            UnityEngine.Debug.Log(372590);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(389852);
            }
        }

        if (openIfElse)
        {
            string i = "533969";
            UnityEngine.Debug.Log(i);
        }
        else
        {
            UnityEngine.Debug.Log(662641);
        }

        if (openIfElse)
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }
        else
        {
            UnityEngine.Debug.Log(19402);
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

        if (openIfElse)
        {
            UnityEngine.Debug.Log(9485);
        }
        else
        {
            string i = "39461";
            UnityEngine.Debug.Log(i);
        }

        return default;
    }


	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	/// <summary>
	/// Turning this off removes 3000 entries at the default loop count.
	/// </summary>
	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
