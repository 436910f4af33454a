/*
 * Logs messages to the Unity console in a fixed order and returns null. The method reads
 * openForLoop and forLoopCycleCount for its seven for loops, and openIfElse for its three if/else
 * blocks. With the defaults it writes 7000 loop lines and 3 single lines, 7003 in total; setting
 * openForLoop false cuts that to 3.
 */
using UnityEngine;
public static class L4361069M6292827
{
    public static object H5808027I457749DXCVYDRVHTTO()
    {
        if (openForLoop)
        {
            // forLoopCycleCount is read again on each test, so the loop size is whatever the field
            // holds while it runs.
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "616200";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(856717);
            }
        }
        if (openIfElse)
        {
            string text = "395860";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "219037";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "828498";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(837327);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(660183);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Random.Range(0, 100) returns an int from 0 to 99 on each pass.
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(688615);
            }
        }
        // The else branch, reached only with openIfElse false, logs a random value instead of a
        // constant.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(466041);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(556691);
        }
        else
        {
            string text = "558378";
            UnityEngine.Debug.Log(text);
        }
        return null;
    }

    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    public static int whileLoopCycleCount = 1000;
}
