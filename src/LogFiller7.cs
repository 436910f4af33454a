/*
 * Writes a fixed sequence of values to the Unity console on each Run call. Ten blocks execute in
 * order, and each is guarded by a static flag. Three for-loop blocks and five while-loop blocks of
 * 1000 passes, plus two if/else blocks, produce 8002 lines at the defaults. The flags and counts
 * are public statics, read on each call and shared by all callers.
 */
using UnityEngine;
public static class LogFiller7
{
    /// <summary>
    /// Sets the length of the three for-loop blocks; at 0 the total drops to 5002.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Sets the length of the five while-loop blocks.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    public static object Run()
    {
        // One value is logged in either branch, so openIfElse never changes the line count.
        if (openIfElse)
        {
            string value = "977489";
            Debug.Log(value);
        }
        else
        {
            int value = 470737;
            Debug.Log(value);
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "364917";
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            // i is declared per block, so each while loop restarts from zero.
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                // Random.Range(0, 100) with ints yields 0..99.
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
                int value = 838310;
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "873187";
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 271547;
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "583074";
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 271964;
                Debug.Log(value);
                i++;
            }
        }

        if (openIfElse)
        {
            string value = "112182";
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
                int value = 204095;
                Debug.Log(value);
                i++;
            }
        }

        // Returns null whatever happened above.
        return null;
    }

}
