/*
 * Writes a fixed run of messages to the Unity console, some random and some constant, and returns
 * 0. Three public static flags decide which blocks run, and two counts set how many passes the for
 * and while loops make. With the defaults it makes 7003 Debug.Log calls: three 1000-pass for
 * loops, four 1000-pass while loops and three single-line if/else blocks.
 */
using System;
using UnityEngine;

public static class FillerCode02
{
    public static bool openForLoop = true;
    /// <summary>
    /// Read at each for loop's condition check, so a value of 0 or less skips those bodies
    /// entirely.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openWhile = true;
    /// <summary>
    /// Bounds each while loop through a local counter that starts at 0. With 1000, the body runs
    /// for a = 0 through 999.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    public static bool openIfElse = true;

    public static int Run()
    {
        if (openIfElse)
        {
            // Both branches here log a random value from 0 to 99, since Range's int overload
            // excludes 100.
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }

        if (openWhile)
        {
            // Each while block declares its own counter, scoped to that block, so no loop shares
            // or resumes another's count.
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                Debug.Log(274023);
                a++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(373850);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                Debug.Log(693913);
                a++;
            }
        }

        if (openIfElse)
        {
            Debug.Log(23855);
        }
        else
        {
            string a = "608241";
            Debug.Log(a);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int a = UnityEngine.Random.Range(0, 100);
                Debug.Log(a);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "573538";
                Debug.Log(a);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string b = "857046";
                Debug.Log(b);
                a++;
            }
        }

        if (openIfElse)
        {
            string a = "456941";
            Debug.Log(a);
        }
        else
        {
            Debug.Log(539011);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                Debug.Log(519676);
                a++;
            }
        }

        return 0;
    }
}
