/*
 * Logs a fixed run of values to the Unity console on each Run call. Of its ten blocks, six are
 * if/else blocks that log one value, and four are loops that log one value per pass. Each block is
 * guarded by a shared static flag. At the defaults the total is 4 × 1000 + 6 = 4006 lines, and
 * with openForLoop and openWhile both false it drops to 6.
 */
using UnityEngine;
public static class LogFiller14
{
    /// <summary>
    /// Length of the two for-loop blocks.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Length of the two while-loop blocks; i is advanced inside the body, not in a loop header.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    public static int Run()
    {
        // Each branch logs a random 0..99 int, so the result looks the same whichever way
        // openIfElse is set.
        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }

        if (openIfElse)
        {
            string value = "762552";
            Debug.Log(value);
        }
        else
        {
            int value = 944687;
            Debug.Log(value);
        }

        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            int value = 580412;
            Debug.Log(value);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "117326";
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
            int value = Random.Range(0, 100);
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

        if (openIfElse)
        {
            string value = "50664";
            Debug.Log(value);
        }
        else
        {
            int value = Random.Range(0, 100);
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

        // Here both branches log a string constant; the flag only decides which one.
        if (openIfElse)
        {
            string value = "229724";
            Debug.Log(value);
        }
        else
        {
            string value = "500310";
            Debug.Log(value);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "727226";
                Debug.Log(value);
                i++;
            }
        }

        // Returns 0 on every path.
        return 0;
    }

}
