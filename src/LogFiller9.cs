/*
 * Writes a fixed series of values to the Unity console when Run is called. It runs ten blocks in
 * order, each gated by a shared static flag. Five while-loop blocks and one for-loop block repeat
 * according to two static counts. Four if/else blocks log a single value each, for a total of 6004
 * lines at the defaults. Run always returns 0.
 */
using UnityEngine;
public static class LogFiller9
{
    /// <summary>
    /// Drives only the single for-loop block.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Drives all five while-loop blocks; at 0 the total falls to 1004 lines.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    public static int Run()
    {
        // Both branches log one string, so this block always adds exactly one line.
        if (openIfElse)
        {
            string value = "700725";
            Debug.Log(value);
        }
        else
        {
            string value = "798949";
            Debug.Log(value);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 702570;
                Debug.Log(value);
                i++;
            }
        }

        if (openIfElse)
        {
            int value = 121634;
            Debug.Log(value);
        }
        else
        {
            string value = "993256";
            Debug.Log(value);
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                // Int Random.Range excludes its maximum, giving 0 to 99.
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }

        if (openIfElse)
        {
            string value = "886672";
            Debug.Log(value);
        }
        else
        {
            int value = 447558;
            Debug.Log(value);
        }

        if (openWhile)
        {
            int i = 0;
            // The loop ends because i is incremented in the body; with a count of zero or below it
            // never runs.
            while (i < whileLoopCycleCount)
            {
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
                int value = 730886;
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

        if (openIfElse)
        {
            int value = 792869;
            Debug.Log(value);
        }
        else
        {
            int value = 142862;
            Debug.Log(value);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "193829";
                Debug.Log(value);
                i++;
            }
        }

        return 0;
    }

}
