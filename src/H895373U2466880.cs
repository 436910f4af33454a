/*
 * Logs a fixed series of numbers and numeric strings to the Unity console, then returns null. Its
 * single method reads the five public static fields below it: three switches pick which blocks run
 * and two counts size the loops. With the defaults, two while loops and four for loops give 6000
 * lines, and four if/else blocks add one line each, 6004 in all.
 */
using UnityEngine;
public static class H895373U2466880
{
    public static object J4681948A8674356GYKPOIJQ()
    {
        // With openIfElse true, as it starts, only the first branch runs; the else branches run
        // only after the switch is set false.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(516058);
        }
        else
        {
            UnityEngine.Debug.Log(986394);
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string text = "855488";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                // Random.Range(0, 100) on ints yields 0 to 99, a fresh value each pass.
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
                i++;
            }
        }
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            string text = "43107";
            UnityEngine.Debug.Log(text);
        }
        // Unlike the while loops, the for loops use forLoopCycleCount, so the two kinds can be
        // sized apart.
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "255276";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "486941";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(616218);
        }
        else
        {
            string text = "194747";
            UnityEngine.Debug.Log(text);
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(229444);
        }
        else
        {
            UnityEngine.Debug.Log(143224);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "413048";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "51631";
                UnityEngine.Debug.Log(text);
            }
        }
        // Returns null on every path, so callers get no data from it.
        return null;
    }

    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    public static int whileLoopCycleCount = 1000;
}
