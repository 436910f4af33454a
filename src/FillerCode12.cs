/*
 * Logs a fixed sequence to the Unity console and returns 0 as a long. Seven if/else blocks add one
 * line each, and three while loops repeat whileLoopCycleCount times, giving 3007 Debug.Log calls
 * with the defaults. The line count depends on openWhile and whileLoopCycleCount: with zero
 * passes, only the seven if/else lines remain.
 */
using System;
using UnityEngine;

public static class FillerCode12
{
    public static bool openForLoop = true;
    public static int forLoopCycleCount = 1000;
    public static bool openWhile = true;
    /// <summary>
    /// All three while loops read this count, so the default of 1000 contributes 3000 lines.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    public static bool openIfElse = true;

    public static long Run()
    {
        // The true branch logs a fixed string, and the else branch draws a random value instead.
        if (openIfElse)
        {
            string a = "568729";
            Debug.Log(a);
        }
        else
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }

        if (openIfElse)
        {
            string a = "11032";
            Debug.Log(a);
        }
        else
        {
            Debug.Log(43995);
        }

        if (openIfElse)
        {
            string a = "72229";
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
                // Two of the three while loops log random values from 0 to 99; the middle one logs
                // a constant.
                int b = UnityEngine.Random.Range(0, 100);
                Debug.Log(b);
                a++;
            }
        }

        if (openIfElse)
        {
            Debug.Log(617531);
        }
        else
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }

        if (openIfElse)
        {
            Debug.Log(889244);
        }
        else
        {
            Debug.Log(303830);
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                Debug.Log(122753);
                a++;
            }
        }

        if (openIfElse)
        {
            Debug.Log(953937);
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
            string a = "273963";
            Debug.Log(a);
        }
        else
        {
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }

        return 0;
    }
}
