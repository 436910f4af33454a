/*
 * Writes console messages in a fixed order and returns zero as an int. Three public static
 * switches of this class decide which blocks run, and two public static counts bound the loops.
 * With the defaults, five for loops and one while loop log 6000 lines and four if/else blocks log
 * 4, 6004 in total; with openForLoop false that drops to 1004.
 */
using UnityEngine;
public static class Z1069964G9466368
{
    public static int W3706742W9093252UTAXSVKHBNK()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Each pass draws a new int from 0 to 99 with Random.Range.
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "727805";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "835625";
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
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        if (openWhile)
        {
            int i = 0;
            // This is the only loop in this method that reads whileLoopCycleCount.
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
                i++;
            }
        }
        if (openIfElse)
        {
            string text = "271642";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        // Both branches log a random value, so openIfElse does not change what this block does.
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
            string text = "329433";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "591983";
            UnityEngine.Debug.Log(text);
        }
        // Each branch logs a different constant integer, picked by openIfElse.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(613440);
        }
        else
        {
            UnityEngine.Debug.Log(106445);
        }
        return 0;
    }

    /// <summary>
    /// Public and static: a value set by any caller stays for later calls in the same run.
    /// </summary>
    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    public static int whileLoopCycleCount = 1000;
}
