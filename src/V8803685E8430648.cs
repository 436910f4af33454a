/*
 * Emits a fixed sequence of console messages and returns null. The method gates each block on one
 * of three public static switches of the class. Each loop runs as many times as one of two public
 * static counts says. With the defaults, four for loops and three while loops log 7000 lines and
 * three if/else blocks log 3, 7003 in all.
 */
using UnityEngine;
public static class V8803685E8430648
{
    public static object L5524604I7617190VDORR()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(211083);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Each pass logs a fresh Random.Range(0, 100) int, so values lie from 0 to 99.
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        if (openWhile)
        {
            int i = 0;
            // Zero or a negative count skips this body, since i starts at 0.
            while (i < whileLoopCycleCount)
            {
                string text = "417781";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "186028";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "55010";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openIfElse)
        {
            string text = "76162";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        // Each branch logs a different string, chosen by openIfElse when the block is reached.
        if (openIfElse)
        {
            string text = "34667";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "113996";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "737618";
                UnityEngine.Debug.Log(text);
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
        if (openIfElse)
        {
            UnityEngine.Debug.Log(267696);
        }
        else
        {
            string text = "927831";
            UnityEngine.Debug.Log(text);
        }
        // Returns null on every path.
        return null;
    }

    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    /// <summary>
    /// With openWhile false, this count has no effect, as only the while loops read it.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
