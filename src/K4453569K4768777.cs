/*
 * Writes a set sequence of messages to the Unity console and returns zero as a long. The method
 * reads the class's public static switches to decide which blocks run, and its two counts to
 * decide how often loop bodies repeat. With the defaults, four for loops and three while loops
 * give 7000 lines, plus 3 from the if/else blocks, 7003 in all.
 */
using UnityEngine;
public static class K4453569K4768777
{
    public static long G6237604H7343175DXQRHLWSFFDT()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(572484);
            }
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "99629";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openIfElse)
        {
            // Draws a number from 0 to 99 with Random.Range; the else branch logs a constant
            // instead.
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            UnityEngine.Debug.Log(152297);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "310812";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(461657);
            }
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "211229";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "311410";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(646426);
        }
        else
        {
            string text = "573133";
            UnityEngine.Debug.Log(text);
        }
        // Each branch logs a different string, so the line seen depends on openIfElse at call
        // time.
        if (openIfElse)
        {
            string text = "591850";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "300068";
            UnityEngine.Debug.Log(text);
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "408175";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        // The returned 0L does not depend on any field or logged value.
        return 0L;
    }

    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    /// <summary>
    /// Used only by the while loops; forLoopCycleCount sizes the for loops.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
