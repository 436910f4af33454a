/*
 * Logs values to the Unity console in a fixed order whenever Run is called. It runs ten blocks,
 * each conditional on a static flag and sized by a static count. Four for-loop blocks and four
 * while-loop blocks at 1000 iterations each, plus two if/else blocks, make 8002 lines at the
 * defaults. The statics are shared by all callers and read on every call.
 */
using UnityEngine;
public static class LogFiller12
{
    /// <summary>
    /// Sets the length of all four for-loop blocks; with 10 they would write 40 lines between them.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static int Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "768472";
                Debug.Log(value);
            }
        }

        // Both branches log a random 0..99 value, so openIfElse has no visible effect on this
        // block.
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

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "289210";
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "256370";
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 143798;
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "270808";
                Debug.Log(value);
            }
        }

        // Incrementing i inside the body is what ends this while loop after whileLoopCycleCount
        // passes.
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "34167";
                Debug.Log(value);
                i++;
            }
        }

        if (openIfElse)
        {
            string value = "496766";
            Debug.Log(value);
        }
        else
        {
            int value = 663328;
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

        // Always 0.
        return 0;
    }

}
