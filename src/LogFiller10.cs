/*
 * Logs a fixed series of values to the Unity console on each Run call. Ten blocks execute top to
 * bottom, and each is skipped when its static flag is false. Loop sizes come from two shared
 * static counts, so setting whileLoopCycleCount to 10 shrinks every while-loop block to ten lines.
 * At the defaults, nine loops of 1000 lines and one if/else line give 9001 lines.
 */
using UnityEngine;
public static class LogFiller10
{
    /// <summary>
    /// Caps each for-loop block; a value of zero or below skips their bodies entirely.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    /// <summary>
    /// When false, all five while-loop blocks are skipped, which removes 5000 lines at the default
    /// counts.
    /// </summary>
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static object Run()
    {
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                // With int bounds Random.Range never returns 100, giving values 0 through 99.
                int value = Random.Range(0, 100);
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "245829";
                Debug.Log(value);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 2635;
                Debug.Log(value);
                i++;
            }
        }

        // openIfElse picks which constant is logged; exactly one line is written either way.
        if (openIfElse)
        {
            int value = 997311;
            Debug.Log(value);
        }
        else
        {
            int value = 695903;
            Debug.Log(value);
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 229672;
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "206435";
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = 651771;
                Debug.Log(value);
            }
        }

        // The null return carries no data.
        return null;
    }

}
