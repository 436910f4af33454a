/*
 * Logs a fixed list of values to the Unity console on each Run call. It walks ten blocks in order
 * and skips any whose static flag is off. Each for-loop block writes forLoopCycleCount lines and
 * each while-loop block writes whileLoopCycleCount lines, both read from shared statics. With the
 * defaults, seven loops of 1000 and three if/else lines make 7003 lines per call.
 */
using UnityEngine;
public static class LogFiller11
{
    /// <summary>
    /// A for-loop block with this at 3 logs its value three times; at 0 it logs nothing.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    /// <summary>
    /// Turning this off drops the three while-loop blocks, which is 3000 lines at the defaults.
    /// </summary>
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static int Run()
    {
        // If/else blocks always log one line, choosing the branch by openIfElse.
        if (openIfElse)
        {
            int value = 48921;
            Debug.Log(value);
        }
        else
        {
            int value = 378351;
            Debug.Log(value);
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = 314489;
                Debug.Log(value);
            }
        }

        if (openIfElse)
        {
            // Random.Range(0, 100) yields an int in 0..99 because the int overload excludes the
            // upper bound.
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            string value = "951267";
            Debug.Log(value);
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = 532402;
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 886922;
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
            string value = "216345";
            Debug.Log(value);
        }
        else
        {
            int value = 885866;
            Debug.Log(value);
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "911199";
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "451984";
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = 147005;
                Debug.Log(value);
            }
        }

        // Returns 0 whatever the flags are.
        return 0;
    }

}
