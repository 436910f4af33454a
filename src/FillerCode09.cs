/*
 * Sends a fixed sequence of log lines to the Unity console and returns null. Two while loops and
 * two for loops repeat 1000 times each by default, and six if/else blocks add one line apiece, for
 * 4006 Debug.Log calls. Flipping openIfElse changes which value each of those six blocks logs but
 * not how many lines appear.
 */
using System;
using UnityEngine;

public static class FillerCode09
{
    public static bool openForLoop = true;
    /// <summary>
    /// Setting this to 5 leaves the while loops alone and drops the total to 2016: 2000 + 10 + 6.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openWhile = true;
    public static int whileLoopCycleCount = 1000;
    public static bool openIfElse = true;

    public static string Run()
    {
        if (openIfElse)
        {
            Debug.Log(507560);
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
                Debug.Log(918211);
                a++;
            }
        }

        if (openIfElse)
        {
            // Only the true branch draws a random value here; the false branch logs a constant.
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            Debug.Log(648025);
        }

        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            Debug.Log(193585);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                Debug.Log(851227);
                a++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "671919";
                Debug.Log(a);
            }
        }

        if (openIfElse)
        {
            string a = "925185";
            Debug.Log(a);
        }
        else
        {
            string a = "344489";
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
            Debug.Log(706778);
        }
        else
        {
            Debug.Log(419326);
        }

        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            Debug.Log(795815);
        }

        return null;
    }
}
