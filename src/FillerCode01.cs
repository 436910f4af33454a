/*
 * Writes a fixed run of messages to the Unity console and then returns a zero vector. The messages
 * mix random integers and fixed values. Public static flags gate each block, and two counts set
 * how often the loops repeat, so callers can reshape the output between calls. With the defaults,
 * the four 1000-pass for loops and six if/else blocks make 4006 Debug.Log calls.
 */
using System;
using UnityEngine;

public static class FillerCode01
{
    /// <summary>
    /// These static fields belong to this class alone and are read on every Run call. Setting this
    /// one false skips all four for loops and leaves only the six if/else lines.
    /// </summary>
    public static bool openForLoop = true;
    public static int forLoopCycleCount = 1000;
    public static bool openWhile = true;
    public static int whileLoopCycleCount = 1000;
    public static bool openIfElse = true;

    public static Vector3 Run()
    {
        if (openForLoop)
        {
            // The count is tested before each pass, so a count of zero or a negative count means
            // the body never runs.
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // The int overload of Range excludes its upper bound, so each value is 0 through
                // 99.
                int a = UnityEngine.Random.Range(0, 100);
                Debug.Log(a);
            }
        }

        // Every if/else block reads the same flag, so they all switch together. Either branch logs
        // exactly one line, so the number of lines does not depend on this flag.
        if (openIfElse)
        {
            Debug.Log(704176);
        }
        else
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }

        if (openIfElse)
        {
            Debug.Log(331158);
        }
        else
        {
            Debug.Log(272784);
        }

        if (openIfElse)
        {
            string a = "191362";
            Debug.Log(a);
        }
        else
        {
            string a = "458592";
            Debug.Log(a);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(796913);
            }
        }

        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            string a = "278995";
            Debug.Log(a);
        }

        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            Debug.Log(454860);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(817244);
            }
        }

        if (openIfElse)
        {
            Debug.Log(168183);
        }
        else
        {
            Debug.Log(235130);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(191782);
            }
        }

        return new Vector3();
    }
}
