/*
 * Writes a fixed mix of constant and random integers to the Unity console and returns null. Each
 * block checks one of three public static flags, and each loop repeats as many times as its
 * matching count field says. With the defaults, five for loops and one while loop of 1000 passes,
 * plus four if/else lines, give 6004 Debug.Log calls. Of those, 4002 are random draws from 0 to
 * 99.
 */
using System;
using UnityEngine;

public static class FillerCode05
{
    public static bool openForLoop = true;
    /// <summary>
    /// A negative value behaves like zero: the i &lt; count test fails at once and the loop is
    /// skipped.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openWhile = true;
    /// <summary>
    /// Only the single while loop in Run reads this count.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    public static bool openIfElse = true;

    public static string Run()
    {
        if (openIfElse)
        {
            Debug.Log(631865);
        }
        else
        {
            string a = "113686";
            Debug.Log(a);
        }

        if (openIfElse)
        {
            Debug.Log(664108);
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

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(137912);
            }
        }

        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            string a = "770883";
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
                int a = UnityEngine.Random.Range(0, 100);
                Debug.Log(a);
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
                Debug.Log(92071);
            }
        }

        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            string a = "897064";
            Debug.Log(a);
        }

        // Returns null rather than an empty string, so callers that use the result must handle
        // null.
        return null;
    }
}
