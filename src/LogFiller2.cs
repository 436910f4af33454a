/*
 * Logs a fixed sequence of values to the Unity console when Run is called, executing ten blocks
 * top to bottom. Four for-loop blocks and two while-loop blocks repeat forLoopCycleCount or
 * whileLoopCycleCount times. Four if/else blocks log one value each, giving 6004 lines at the
 * defaults. All settings are static, shared by every caller and read on each call.
 */
using UnityEngine;
public static class LogFiller2
{
    /// <summary>
    /// With this at 5, the four for-loop blocks together log 20 lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Bounds both while-loop blocks; zero leaves them silent.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    public static int Run()
    {
        // Whichever branch runs, one line is logged; openIfElse only selects the value.
        if (openIfElse)
        {
            string value = "97628";
            Debug.Log(value);
        }
        else
        {
            string value = "604952";
            Debug.Log(value);
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = 26255;
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                // Random.Range(0, 100) on ints gives 0..99, since the maximum is exclusive.
                int value = Random.Range(0, 100);
                Debug.Log(value);
                i++;
            }
        }

        // Logs the same constant whileLoopCycleCount times; nothing varies between passes.
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 597505;
                Debug.Log(value);
                i++;
            }
        }

        if (openIfElse)
        {
            int value = 783034;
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
                string value = "294679";
                Debug.Log(value);
            }
        }

        if (openIfElse)
        {
            int value = 288282;
            Debug.Log(value);
        }
        else
        {
            int value = 918603;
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
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            int value = 672623;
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

        // Always returns 0.
        return 0;
    }

}
