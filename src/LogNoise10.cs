/*
 * Produces Unity console output and returns Vector3.zero. Emit goes through ten blocks: six
 * if-else blocks, one for loop and three while loops, each checking a public static switch. Each
 * body logs a literal or a Random.Range(0, 100) draw, which is always in 0..99 because the int
 * overload excludes the upper bound.
 */
using UnityEngine;

public static class LogNoise10
{
    /// <summary>
    /// The default total is 1 × 1000 + 3 × 1000 + 6 = 4006 entries per call.
    /// </summary>
    public static Vector3 Emit()
    {
        if (openIfElse)
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }
        else
        {
            UnityEngine.Debug.Log(218068);
        }

        // Both branches draw and log a random number, so this block behaves the same for either
        // flag value, as does the last block.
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

        if (openIfElse)
        {
            string i = "135084";
            UnityEngine.Debug.Log(i);
        }
        else
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }

        if (openIfElse)
        {
            string i = "726001";
            UnityEngine.Debug.Log(i);
        }
        else
        {
            string i = "871408";
            UnityEngine.Debug.Log(i);
        }

        // This is the only for loop; with openForLoop false, a call logs 1000 fewer entries at the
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
                UnityEngine.Debug.Log(63319);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string a = "263662";
                UnityEngine.Debug.Log(a);
                i++;
            }
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(448106);
        }
        else
        {
            string i = "30801";
            UnityEngine.Debug.Log(i);
        }

        // Each while loop logs nothing if whileLoopCycleCount is 0 or negative.
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(179807);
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
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }

        // The default of Vector3 is the zero vector.
        return default;
    }


	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
