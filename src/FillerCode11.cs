/*
 * Writes 3007 lines to the Unity console under the default settings and returns null as object.
 * Seven if/else blocks log one line each, chosen by openIfElse. One while loop and two for loops
 * repeat 1000 times each. On the true branch, five of the if/else blocks log a constant and two
 * draw a random value from 0 to 99.
 */
using System;
using UnityEngine;

public static class FillerCode11
{
    public static bool openForLoop = true;
    public static int forLoopCycleCount = 1000;
    public static bool openWhile = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// With this false, the seven blocks still log seven lines, just the else values; only the loop
    /// flags and counts change the total.
    /// </summary>
    public static bool openIfElse = true;

    public static object Run()
    {
        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            Debug.Log(647223);
        }

        if (openWhile)
        {
            int a = 0;
            // The counter starts at 0 and stops once it reaches whileLoopCycleCount, so a count of
            // 3 logs three random values.
            while (a < whileLoopCycleCount)
            {
                int b = UnityEngine.Random.Range(0, 100);
                Debug.Log(b);
                a++;
            }
        }

        if (openIfElse)
        {
            Debug.Log(644186);
        }
        else
        {
            string a = "719917";
            Debug.Log(a);
        }

        if (openIfElse)
        {
            Debug.Log(4951);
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
            string a = "848332";
            Debug.Log(a);
        }
        else
        {
            Debug.Log(313790);
        }

        if (openIfElse)
        {
            string a = "701894";
            Debug.Log(a);
        }
        else
        {
            Debug.Log(981545);
        }

        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            Debug.Log(72754);
        }

        if (openIfElse)
        {
            Debug.Log(201647);
        }
        else
        {
            string a = "775667";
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

        return null;
    }
}
