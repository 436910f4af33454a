/*
 * Emits a fixed series of messages to the Unity console and returns null. The method reads three
 * public static switches of the class to gate its blocks and two public static counts to bound its
 * loops. With the defaults, four for loops and two while loops log 6000 lines and four if/else
 * blocks log 4, 6004 in all.
 */
using UnityEngine;
public static class Z6826578K8964140
{
    public static object H8223273N6910802FSCDPUP()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                // Random.Range(0, 100) on ints gives 0 to 99, a fresh value each pass.
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        if (openWhile)
        {
            int i = 0;
            // The counter starts at 0, so zero or a negative whileLoopCycleCount skips this body.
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
                string text = "153037";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(351486);
                i++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(14380);
            }
        }
        if (openIfElse)
        {
            UnityEngine.Debug.Log(542849);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openIfElse)
        {
            string text = "716150";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(679808);
        }
        // Each branch logs its own string, chosen by openIfElse when the block is reached.
        if (openIfElse)
        {
            string text = "58121";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            string text = "868404";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "66575";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse)
        {
            string text = "191267";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        // Returns null on every path.
        return null;
    }

    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    /// <summary>
    /// Read only by the two while loops; set to 10 with every other field at its default, the
    /// output is 4000 + 20 + 4 = 4024 lines.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
}
