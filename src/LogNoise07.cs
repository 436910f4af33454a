/*
 * Pushes a long series of messages to the Unity console and returns 0L. Emit runs ten blocks in
 * order: one if-else block, then for and while loops. Each loop repeats a literal, except the
 * last, which logs a Random.Range(0, 100) draw from 0 to 99. Each block checks a public static
 * switch, which is read again on every call.
 */
using UnityEngine;

public static class LogNoise07
{
    /// <summary>
    /// At the defaults: 5 × 1000 + 4 × 1000 + 1 = 9001 log calls.
    /// </summary>
    public static long Emit()
    {
        // This is the only block whose output depends on openIfElse: true logs a literal, false
        // logs a random draw.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(538862);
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
                UnityEngine.Debug.Log(620345);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "587110";
                UnityEngine.Debug.Log(a);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(537237);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "686333";
                UnityEngine.Debug.Log(a);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(98618);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(909843);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(159419);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(750722);
            }
        }

        // This is the single random loop here, advancing Unity's shared generator
        // forLoopCycleCount times.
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


	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	/// <summary>
	/// Clearing this skips the four while loops, 4000 entries at the default count.
	/// </summary>
	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
