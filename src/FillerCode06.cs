/*
 * Logs mostly constant values to the Unity console, with only two random draws, and returns null.
 * Three for loops and four while loops repeat a fixed value forLoopCycleCount or
 * whileLoopCycleCount times. Three if/else blocks log one line each. With the defaults that makes
 * 7003 Debug.Log calls, run strictly in source order.
 */
using System;
using UnityEngine;

public static class FillerCode06
{
    public static bool openForLoop = true;
    public static int forLoopCycleCount = 1000;
    /// <summary>
    /// Turning this off skips four of the seven loops. With the defaults that removes 4000 lines
    /// and leaves 3003.
    /// </summary>
    public static bool openWhile = true;
    public static int whileLoopCycleCount = 1000;
    public static bool openIfElse = true;

    public static string Run()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(534716);
            }
        }

        if (openWhile)
        {
            // The counter is local to this block, so each while loop starts again from 0.
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                Debug.Log(304484);
                a++;
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string b = "433727";
                Debug.Log(b);
                a++;
            }
        }

        if (openIfElse)
        {
            // With openIfElse true this logs a draw from 0 to 99; when false, the else branch logs
            // a fixed value instead.
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            Debug.Log(917215);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "437354";
                Debug.Log(a);
            }
        }

        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            string a = "901447";
            Debug.Log(a);
        }

        if (openIfElse)
        {
            string a = "941180";
            Debug.Log(a);
        }
        else
        {
            Debug.Log(210864);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "688187";
                Debug.Log(a);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                Debug.Log(274);
                a++;
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                Debug.Log(880676);
                a++;
            }
        }

        return null;
    }
}
