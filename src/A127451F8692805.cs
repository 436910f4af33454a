/*
 * Writes a fixed series of messages to the Unity console and returns zero. The one method reads
 * five public static fields of its own class. openWhile, openForLoop and openIfElse decide whether
 * each block runs, and whileLoopCycleCount and forLoopCycleCount set how many times each loop body
 * runs. Blocks run in source order, so the console output follows that order. With the defaults,
 * four while loops and one for loop give 5000 log lines, and the five if/else blocks add 5 more,
 * 5005 in all.
 */
using UnityEngine;
public static class A127451F8692805
{
    /// <summary>
    /// Returns 0L on every path; the console output is its only effect.
    /// </summary>
    public static long B5464528G131496VKMMYYRS()
    {
        if (openWhile)
        {
            int i = 0;
            // i starts at 0, so a count of zero or less skips the body.
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(77823);
                i++;
            }
        }
        if (openIfElse)
        {
            string text = "167216";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(900554);
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                // The int overload of Random.Range leaves out its upper bound, so values run from
                // 0 to 99.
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
                string text = "460808";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openIfElse)
        {
            string text = "904322";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "950688";
            UnityEngine.Debug.Log(text);
        }
        // Both branches log a random number, so openIfElse changes nothing here.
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
            string text = "832715";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "15380";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(434206);
            }
        }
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
        return 0L;
    }

    /// <summary>
    /// Public and static, so a change from any caller lasts for later calls in the same run.
    /// </summary>
    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    public static int whileLoopCycleCount = 1000;
}
