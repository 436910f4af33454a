/*
 * Writes a fixed series of values to the Unity console on each Run call, through ten blocks
 * executed in order. Six are if/else blocks that log one value each. Three while-loop blocks and
 * one for-loop block repeat according to the static counts, for a total of 4006 lines at the
 * defaults. With openWhile and openForLoop false, only the six if/else lines remain.
 */
using UnityEngine;
public static class LogFiller5
{
    /// <summary>
    /// Used only by the last block, the one for-loop; setting it to 0 removes 1000 lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Shared by all three while-loop blocks.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    public static long Run()
    {
        if (openIfElse)
        {
            string value = "220608";
            Debug.Log(value);
        }
        else
        {
            string value = "460069";
            Debug.Log(value);
        }

        // Random.Range(0, 100) returns ints 0..99, excluding the maximum.
        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            int value = 111840;
            Debug.Log(value);
        }

        if (openWhile)
        {
            // The counter starts at zero, so the loop runs exactly whileLoopCycleCount times when
            // that count is positive.
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 715238;
                Debug.Log(value);
                i++;
            }
        }

        if (openIfElse)
        {
            int value = 438475;
            Debug.Log(value);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }

        // The flag only selects which constant is logged; the line count is unchanged.
        if (openIfElse)
        {
            int value = 225177;
            Debug.Log(value);
        }
        else
        {
            int value = 476262;
            Debug.Log(value);
        }

        if (openIfElse)
        {
            string value = "606586";
            Debug.Log(value);
        }
        else
        {
            int value = 421550;
            Debug.Log(value);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 27273;
                Debug.Log(value);
                i++;
            }
        }

        if (openIfElse)
        {
            string value = "660152";
            Debug.Log(value);
        }
        else
        {
            int value = 850850;
            Debug.Log(value);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "144711";
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "101769";
                Debug.Log(value);
            }
        }

        // Always 0.
        return 0;
    }

}
