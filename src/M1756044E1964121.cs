/*
 * Writes console messages in a set order and returns zero as an int. Three public static switches
 * of the class gate its blocks and two public static counts limit its loops. Callers can therefore
 * shrink or silence the output by setting those fields before calling. With the defaults, five for
 * loops and one while loop log 6000 lines and four if/else blocks log 4, 6004 in all.
 */
using UnityEngine;
public static class M1756044E1964121
{
    public static int Y5553438V2062619HTLVJZUVNV()
    {
        // This loop and the next log a fresh random number from 0 to 99 on each pass.
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            string text = "358594";
            UnityEngine.Debug.Log(text);
        }
        // When openIfElse is true, a random value is logged; otherwise a constant.
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            UnityEngine.Debug.Log(654568);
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
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "970109";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            string text = "185177";
            UnityEngine.Debug.Log(text);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "7372";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(448709);
            }
        }
        if (openIfElse)
        {
            string text = "404598";
            UnityEngine.Debug.Log(text);
        }
        else
        {
            UnityEngine.Debug.Log(700704);
        }
        // Returns 0 on every path.
        return 0;
    }

    /// <summary>
    /// If this is zero or negative, every for loop body is skipped, since i starts at 0.
    /// </summary>
    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    public static int whileLoopCycleCount = 1000;
}
