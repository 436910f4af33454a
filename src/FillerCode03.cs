/*
 * Fills the Unity console with random and constant values through ten loops and returns null. With
 * the defaults, six for loops and four while loops each run 1000 times, giving 10000 Debug.Log
 * calls. Turning both loop flags off makes Run log nothing at all. The loops run strictly in
 * source order, each finishing before the next starts.
 */
using System;
using UnityEngine;

public static class FillerCode03
{
    public static bool openForLoop = true;
    /// <summary>
    /// These fields are public static, so any code can change them between calls. Each Filler class
    /// keeps its own separate copy.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openWhile = true;
    public static int whileLoopCycleCount = 1000;
    public static bool openIfElse = true;

    public static string Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Range(0, 100) with int arguments returns 0 through 99, so each logged value has
                // at most two digits.
                int a = UnityEngine.Random.Range(0, 100);
                Debug.Log(a);
            }
        }

        if (openWhile)
        {
            int a = 0;
            // The counter is incremented as the last step of the body; without that step the loop
            // would never end.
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
                Debug.Log(538963);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "994548";
                Debug.Log(a);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(864870);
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
                string a = "813196";
                Debug.Log(a);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                Debug.Log(61921);
                a++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "744797";
                Debug.Log(a);
            }
        }

        // Callers get null here, not an empty string.
        return null;
    }
}
