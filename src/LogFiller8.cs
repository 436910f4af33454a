/*
 * Logs a fixed list of values to the Unity console on every Run call. It walks ten blocks in order
 * and skips those whose static flag is false. Five while-loop blocks and two for-loop blocks
 * repeat according to two static counts. Three if/else blocks log one value each, giving 7003
 * lines at the defaults. Run returns a long zero.
 */
using UnityEngine;
public static class LogFiller8
{
    /// <summary>
    /// Only the two for-loop blocks use this; with 50 they log 100 lines in total.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    /// <summary>
    /// Clearing it skips the five while-loop blocks, which is 5000 of the default 7003 lines.
    /// </summary>
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static long Run()
    {
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "802488";
                Debug.Log(value);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                // Int Random.Range excludes 100, so each logged number lies in 0..99.
                int value = Random.Range(0, 100);
                Debug.Log(value);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "117810";
                Debug.Log(value);
            }
        }

        // Either branch logs once; openIfElse only picks the logged value.
        if (openIfElse)
        {
            string value = "157333";
            Debug.Log(value);
        }
        else
        {
            int value = 933643;
            Debug.Log(value);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
                i++;
            }
        }

        if (openIfElse)
        {
            string value = "906277";
            Debug.Log(value);
        }
        else
        {
            int value = 784516;
            Debug.Log(value);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
                i++;
            }
        }

        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            int value = 622418;
            Debug.Log(value);
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = 410782;
                Debug.Log(value);
            }
        }

        // The int literal widens to long.
        return 0;
    }

}
