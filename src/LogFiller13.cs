/*
 * Writes a fixed sequence of constant and random values to the Unity console on each Run call. It
 * runs ten blocks in order, and three static flags can skip them individually. Five while-loop
 * blocks and four for-loop blocks of 1000 passes, plus one if/else block, total 9001 lines at the
 * defaults. Run returns a zero vector.
 */
using UnityEngine;
public static class LogFiller13
{
    /// <summary>
    /// Drives the four for-loop blocks; a negative value acts like zero since i starts at 0.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    /// <summary>
    /// Setting this false removes the five while-loop blocks, which is 5000 lines at the default
    /// counts.
    /// </summary>
    public static bool openWhile = true;
    public static bool openIfElse = true;
    public static int whileLoopCycleCount = 1000;
    public static Vector3 Run()
    {
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "566254";
                Debug.Log(value);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 455552;
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "742922";
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 444829;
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
                string value = "664958";
                Debug.Log(value);
                i++;
            }
        }

        // Both branches log a random value, so the flag changes neither the kind of output nor the
        // line count for this block.
        if (openIfElse)
        {
            // The int overload of Random.Range excludes 100, so values run from 0 to 99.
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
                int value = 101557;
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "705464";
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

        // new Vector3() is (0, 0, 0).
        return new Vector3();
    }

}
