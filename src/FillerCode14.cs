/*
 * Logs 7003 lines to the Unity console with the default settings and returns 0. Six for loops of
 * 1000 passes make up most of the output: three log random values from 0 to 99 and three log a
 * fixed value. One random-valued while loop and three if/else lines complete the total.
 */
using System;
using UnityEngine;

public static class FillerCode14
{
    public static bool openForLoop = true;
    /// <summary>
    /// Because six loops read this count, each step of it adds six lines. At 0, the output drops to
    /// 1003.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openWhile = true;
    public static int whileLoopCycleCount = 1000;
    public static bool openIfElse = true;

    public static int Run()
    {
        if (openIfElse)
        {
            Debug.Log(55879);
        }
        else
        {
            string a = "112154";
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

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "540773";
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

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(16639);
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
            Debug.Log(387802);
        }
        else
        {
            string a = "199469";
            Debug.Log(a);
        }

        // The true branch logs a fixed string; only the false branch draws a random value.
        if (openIfElse)
        {
            string a = "32238";
            Debug.Log(a);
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
                string a = "644313";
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

        return 0;
    }
}
