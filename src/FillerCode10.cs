/*
 * Emits a fixed mix of constant strings, constant numbers and random values to the Unity console
 * and returns null as object. Blocks run in source order, each guarded by a public static flag,
 * with loop lengths taken from the two count fields. The defaults give four 1000-pass for loops,
 * three 1000-pass while loops and three if/else lines, for 7003 calls.
 */
using System;
using UnityEngine;

public static class FillerCode10
{
    public static bool openForLoop = true;
    public static int forLoopCycleCount = 1000;
    /// <summary>
    /// Disabling the while loops removes 3000 lines, leaving 4003 with the default counts.
    /// </summary>
    public static bool openWhile = true;
    public static int whileLoopCycleCount = 1000;
    public static bool openIfElse = true;

    public static object Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(5670);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "808707";
                Debug.Log(a);
            }
        }

        if (openIfElse)
        {
            // Both branches are identical, so openIfElse does not change what kind of value this
            // block logs.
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
            // Each pass logs one line and raises the counter by one, so a count of 1000 gives
            // exactly 1000 lines.
            while (a < whileLoopCycleCount)
            {
                string b = "399634";
                Debug.Log(b);
                a++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(136843);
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

        if (openIfElse)
        {
            string a = "290424";
            Debug.Log(a);
        }
        else
        {
            Debug.Log(435280);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string b = "51376";
                Debug.Log(b);
                a++;
            }
        }

        if (openIfElse)
        {
            Debug.Log(546751);
        }
        else
        {
            Debug.Log(912493);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int a = UnityEngine.Random.Range(0, 100);
                Debug.Log(a);
            }
        }

        return null;
    }
}
