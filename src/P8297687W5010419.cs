/*
 * Logs a fixed run of messages to the Unity console and returns zero as a long. The method uses
 * openForLoop with forLoopCycleCount for its six for loops, and openIfElse for its four if/else
 * blocks. With the defaults it writes 6000 loop lines and 4 single lines, 6004 in total.
 */
using UnityEngine;
public static class P8297687W5010419
{
    public static long Q8377591D3847242AWCOOCQHCHA()
    {
        // With openIfElse true the string goes out; false sends the integer instead.
        if (openIfElse)
        {
            string text = "630901";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(329449);
        }
        if (openIfElse)
        {
            string text = "374410";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(239627);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Random.Range(0, 100) with int bounds returns 0 to 99 on each pass.
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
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
                string text = "281187";
                UnityEngine.Debug.Log(text);
            }
        }
        // Both branches log an integer, but a different one depending on openIfElse.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(246295);
        }
        else
        {
            UnityEngine.Debug.Log(572349);
        }
        if (openIfElse)
        {
            string text = "71561";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(574981);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(448759);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(151046);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "2219";
                UnityEngine.Debug.Log(text);
            }
        }
        return 0L;
    }

    /// <summary>
    /// Changing this public static field changes the loop length on every later call in the same
    /// run.
    /// </summary>
    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    public static int whileLoopCycleCount = 1000;
}
