/*
 * Writes 6004 lines to the Unity console under the default settings and returns null typed as
 * object. Three while loops and three for loops of 1000 passes each log a fixed string, a fixed
 * number or a fresh random value. Four if/else blocks add one line each. Of those lines, 3001 are
 * random draws from 0 to 99.
 */
using System;
using UnityEngine;

public static class FillerCode07
{
    public static bool openForLoop = true;
    /// <summary>
    /// This count applies to all three for loops at once. At 10, the default output shrinks from
    /// 6004 to 3034 lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openWhile = true;
    public static int whileLoopCycleCount = 1000;
    public static bool openIfElse = true;

    public static object Run()
    {
        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string b = "205866";
                Debug.Log(b);
                a++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int a = UnityEngine.Random.Range(0, 100);
                Debug.Log(a);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string b = "378785";
                Debug.Log(b);
                a++;
            }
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
            Debug.Log(257236);
        }
        else
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }

        // Both branches draw a random value, so this block logs one value from 0 to 99 whatever
        // openIfElse is.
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

        if (openIfElse)
        {
            Debug.Log(961274);
        }
        else
        {
            Debug.Log(119157);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(697306);
            }
        }

        if (openIfElse)
        {
            Debug.Log(710950);
        }
        else
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }

        // The declared return type is object, and the value is always null.
        return null;
    }
}
