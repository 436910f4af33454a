/*
 * Writes a fixed run of lines to the Unity console and returns a zero Vector3. Two for loops log
 * constant strings, four while loops log constants or random draws, and four if/else blocks log
 * one line each. Every block is guarded by a public static flag. With the defaults that is 6004
 * Debug.Log calls, of which 2004 are random values from 0 to 99.
 */
using System;
using UnityEngine;

public static class FillerCode13
{
    public static bool openForLoop = true;
    public static int forLoopCycleCount = 1000;
    /// <summary>
    /// Setting this false skips all four while loops and leaves 2004 lines.
    /// </summary>
    public static bool openWhile = true;
    public static int whileLoopCycleCount = 1000;
    public static bool openIfElse = true;

    public static Vector3 Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "962242";
                Debug.Log(a);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "322774";
                Debug.Log(a);
            }
        }

        // Both branches draw a random value, so the flag does not change the kind of value this
        // block logs.
        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }

        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            Debug.Log(433831);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                Debug.Log(856171);
                a++;
            }
        }

        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            string a = "531954";
            Debug.Log(a);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                Debug.Log(343316);
                a++;
            }
        }

        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            Debug.Log(819797);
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

        // new Vector3() has all three components set to 0.
        return new Vector3();
    }
}
