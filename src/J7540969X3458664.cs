/*
 * Emits a fixed run of console messages and returns null. Each block checks one of three public
 * static switches of this class before running, and each loop uses one of two public static counts
 * as its pass limit. Because the fields are static, changing one affects every later call. With
 * the defaults, three for loops and three while loops log 6000 lines and four if/else blocks log
 * 4, 6004 in total.
 */
using UnityEngine;
public static class J7540969X3458664
{
    public static object Z8283671K8593619MSHHVDG()
    {
        if (openIfElse)
        {
            UnityEngine.Debug.Log(160741);
        }
        else
        {
            // Only reached when openIfElse is false; it then logs a random value from 0 to 99.
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "850675";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile)
        {
            int i = 0;
            // i is declared inside each if block, so the same name can be reused in the next loop.
            while (i < whileLoopCycleCount)
            {
                string text = "304323";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(533557);
        }
        else
        {
            string text = "694539";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(652425);
            }
        }
        if (openIfElse)
        {
            string text = "452448";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            // Random.Range with int bounds excludes 100.
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(568778);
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
        if (openIfElse)
        {
            string text = "443428";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "693369";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "527522";
                UnityEngine.Debug.Log(text);
            }
        }
        return null;
    }

    /// <summary>
    /// A negative value acts like zero: the test i &lt; count fails at once.
    /// </summary>
    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    public static int whileLoopCycleCount = 1000;
}
