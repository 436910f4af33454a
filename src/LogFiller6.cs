/*
 * Logs constants and random numbers to the Unity console each time Run is called. It runs ten
 * blocks in order, each gated by one static flag. Five for-loop blocks and four while-loop blocks
 * of 1000 passes, plus one if/else block, give 9001 lines at the defaults. Run returns a null
 * string on every path.
 */
using UnityEngine;
public static class LogFiller6
{
    /// <summary>
    /// Sizes all five for-loop blocks; reducing it to 100 cuts the total to 4501 lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    /// <summary>
    /// False skips the four while-loop blocks, which is 4000 lines at the defaults.
    /// </summary>
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static string Run()
    {
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 272935;
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "456878";
                Debug.Log(value);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "316735";
                Debug.Log(value);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                // Int Random.Range never returns its upper bound, so values run from 0 to 99.
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "190952";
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

        // Either branch logs one line; openIfElse decides between a constant and a random value.
        if (openIfElse)
        {
            string value = "629035";
            Debug.Log(value);
        }
        else
        {
            int value = Random.Range(0, 100);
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

        // Callers get null back; output goes only to the log.
        return null;
    }

}
