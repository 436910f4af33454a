/*
 * Writes a set series of values to the Unity console on each Run call, in ten blocks processed in
 * order. Three for-loop blocks and four while-loop blocks repeat according to two static counts.
 * Three if/else blocks each log one line, so the defaults produce 7003 lines. Because the flags
 * and counts are public statics, changing them alters every later call.
 */
using UnityEngine;
public static class LogFiller3
{
    /// <summary>
    /// Sizes the three for-loop blocks; at 0 they log nothing and the total falls to 4003.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    /// <summary>
    /// When false, the four while-loop blocks are skipped.
    /// </summary>
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static int Run()
    {
        // One line is logged in either branch; openIfElse picks between an int constant and a
        // string constant.
        if (openIfElse)
        {
            int value = 738449;
            Debug.Log(value);
        }
        else
        {
            string value = "414969";
            Debug.Log(value);
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = 27963;
                Debug.Log(value);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = 511157;
                Debug.Log(value);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                // Int Random.Range excludes the top bound, so values are 0 through 99.
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "898726";
                Debug.Log(value);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "48580";
                Debug.Log(value);
                i++;
            }
        }

        if (openIfElse)
        {
            int value = 920353;
            Debug.Log(value);
        }
        else
        {
            int value = 422795;
            Debug.Log(value);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 456350;
                Debug.Log(value);
                i++;
            }
        }

        if (openIfElse)
        {
            string value = "783104";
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
                int value = 653481;
                Debug.Log(value);
                i++;
            }
        }

        // Returns 0 regardless of the flags.
        return 0;
    }

}
