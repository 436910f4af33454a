/*
 * Logs a fixed series of constant strings, numbers and a few random values to the Unity console
 * and returns 0 as a long. The flags and counts are public static fields read on each call. With
 * the defaults, three for loops and one while loop run 1000 times each and six if/else blocks log
 * one line each, giving 4006 Debug.Log calls.
 */
using System;
using UnityEngine;

public static class FillerCode04
{
    public static bool openForLoop = true;
    public static int forLoopCycleCount = 1000;
    public static bool openWhile = true;
    public static int whileLoopCycleCount = 1000;
    /// <summary>
    /// When false, every if/else block takes its else branch instead. Each branch still logs one
    /// line, so the total stays the same.
    /// </summary>
    public static bool openIfElse = true;

    public static long Run()
    {
        if (openIfElse)
        {
            Debug.Log(754898);
        }
        else
        {
            string a = "434936";
            Debug.Log(a);
        }

        if (openForLoop)
        {
            // Logs the same constant on every pass, producing forLoopCycleCount identical lines.
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(155854);
            }
        }

        if (openIfElse)
        {
            string a = "539413";
            Debug.Log(a);
        }
        else
        {
            string a = "914827";
            Debug.Log(a);
        }

        if (openIfElse)
        {
            Debug.Log(90664);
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
                string a = "745512";
                Debug.Log(a);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(414530);
            }
        }

        if (openWhile)
        {
            int a = 0;
            while (a < whileLoopCycleCount)
            {
                string b = "707890";
                Debug.Log(b);
                a++;
            }
        }

        if (openIfElse)
        {
            // Draws a fresh value from 0 to 99 each time Run is called.
            int a = UnityEngine.Random.Range(0, 100);
            Debug.Log(a);
        }
        else
        {
            Debug.Log(279182);
        }

        if (openIfElse)
        {
            Debug.Log(175397);
        }
        else
        {
            Debug.Log(316706);
        }

        if (openIfElse)
        {
            string a = "263833";
            Debug.Log(a);
        }
        else
        {
            Debug.Log(214613);
        }

        return 0;
    }
}
