/*
 * Logs 7003 lines to the Unity console with the default settings and returns 0 as a long. Four for
 * loops, three while loops and three if/else blocks each check a public static flag before
 * running, in the order written. With the defaults, random values from 0 to 99 appear only in
 * three loops; the else branches, which hold the other random draws, run only when openIfElse is
 * false.
 */
using System;
using UnityEngine;

public static class FillerCode08
{
    public static bool openForLoop = true;
    public static int forLoopCycleCount = 1000;
    public static bool openWhile = true;
    /// <summary>
    /// Setting this to 0 makes the three while loops log nothing, cutting the default output to
    /// 4003 lines.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    public static bool openIfElse = true;

    public static long Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(807869);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(357876);
            }
        }

        if (openIfElse)
        {
            Debug.Log(57469);
        }
        else
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                // A fresh local is created on each pass, but it always holds the same string, so
                // every line from this loop is identical.
                string b = "548469";
                Debug.Log(b);
                a++;
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                int b = UnityEngine.Random.Range(0, 100);
                Debug.Log(b);
                a++;
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                int b = UnityEngine.Random.Range(0, 100);
                Debug.Log(b);
                a++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(376101);
            }
        }

        if (openIfElse)
        {
            Debug.Log(191231);
        }
        else
        {
            int a = UnityEngine.Random.Range(0, 100);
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

        if (openIfElse)
        {
            Debug.Log(2206);
        }
        else
        {
            Debug.Log(607637);
        }

        return 0;
    }
}
