/*
 * Writes a fixed series of messages to the Unity console and returns a null string. Most of its
 * blocks are while loops, so whileLoopCycleCount sets most of the output length. One for loop uses
 * forLoopCycleCount, and two if/else blocks depend on openIfElse. With the defaults it logs 7000
 * while-loop lines, 1000 for-loop lines and 2 single lines, 8002 in all.
 */
using UnityEngine;
public static class W2098010A7200794
{
    public static string Z6589852K5641465QQSMMDPS()
    {
        // Setting openWhile false skips seven of the ten blocks here, leaving 1002 lines with the
        // defaults.
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(303001);
                i++;
            }
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(485183);
                i++;
            }
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(994818);
                i++;
            }
        }
        if (openIfElse)
        {
            string text = "225124";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(280841);
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "393752";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                // Random.Range(0, 100) returns an int from 0 to 99 on each pass.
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
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
                i++;
            }
        }
        // The else branch, run only when openIfElse is false, logs a random value instead.
        if (openIfElse)
        {
            string text = "727687";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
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
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(319012);
            }
        }
        // Callers get null for the string on every path.
        return null;
    }

    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    public static int whileLoopCycleCount = 1000;
}
