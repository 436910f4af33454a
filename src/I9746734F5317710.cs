/*
 * Writes console messages in a set order and returns the zero vector. The method's blocks are
 * gated by three public static switches of this class, and its loops repeat as many times as two
 * public static counts say. With the defaults, four for loops and three while loops give 7000
 * lines and three if/else blocks give 3 more, 7003 in all.
 */
using UnityEngine;
public static class I9746734F5317710
{
    public static Vector3 S4269471T4539432TPOZMUJ()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "292398";
                UnityEngine.Debug.Log(text);
            }
        }
        // Both branches log a random value from 0 to 99, so openIfElse has no effect on this
        // block.
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(289966);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openWhile)
        {
            int i = 0;
            // The counter only rises, so a positive count ends the loop after that many passes;
            // zero or less skips it.
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(465710);
                i++;
            }
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
                i++;
            }
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "781633";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(25436);
            }
        }
        // With openIfElse true the string is logged; set false, the integer goes out instead.
        if (openIfElse)
        {
            string text = "520429";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(766746);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(541794);
            }
        }
        // default(Vector3) is (0, 0, 0).
        return default(Vector3);
    }

    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    public static int whileLoopCycleCount = 1000;
}
