/*
 * Logs messages to the Unity console in a set order and returns zero as an int. The method's
 * blocks are gated by three public static switches, and its loops are bounded by two public static
 * counts. Seven of its ten blocks are for loops, so forLoopCycleCount drives most of the output.
 * With the defaults there are 7000 for-loop lines, 2000 while-loop lines and 1 if/else line, 9001
 * in all.
 */
using UnityEngine;
public static class Y4655927J9179071
{
    public static int L9643212Y8672680WMPLRMRANGH()
    {
        if (openWhile)
        {
            int i = 0;
            // i starts at 0 and rises by one, so the body runs exactly whileLoopCycleCount times
            // when that count is positive.
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(703669);
                i++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "266182";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Random.Range(0, 100) with int bounds excludes 100, giving 0 to 99.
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
                string text = "601742";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "936422";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(351018);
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
            while (i < whileLoopCycleCount)
            {
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
                i++;
            }
        }
        // With openIfElse true the string is logged; false logs a random number.
        if (openIfElse)
        {
            string text = "225507";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        // Returns 0 on every path.
        return 0;
    }

    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    public static int whileLoopCycleCount = 1000;
}
