/*
 * Logs a series of constants and random numbers to the Unity console, then returns null as its
 * string. Three for loops, five while loops and two if/else blocks run one after another. The
 * loops repeat per forLoopCycleCount and whileLoopCycleCount and are skipped when their flag is
 * false. The public static fields are read as each block is reached, not once at the start. At the
 * defaults, a call logs 3 × 1000 + 5 × 1000 + 2 = 8002 entries.
 */
using UnityEngine;

public static class H3654873O4739816
{
    public static string G8996039S7768343CTJVUDXGAFVN()
    {
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "986476";
                Debug.Log(value);
            }
        }
        if(openIfElse)
        {
            var value = "275973";
            Debug.Log(value);
        }
        else
        {
            // The false branch logs a number, where the true branch logs a string.
            Debug.Log(960844);
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                Debug.Log(158242);
                i++;
            }
        }
        if(openIfElse)
        {
            var value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            var value = Random.Range(0, 100);
            Debug.Log(value);
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = "531409";
                Debug.Log(value);
                i++;
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "912819";
                Debug.Log(value);
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                Debug.Log(307379);
                i++;
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                Debug.Log(158891);
                i++;
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = Random.Range(0, 100);
                Debug.Log(value);
                i++;
            }
        }
        // The result is a null string, not an empty one, so code that uses it has to handle null.
        return null;
    }
    public static bool openWhile = true;
    public static bool openForLoop = true;
    public static bool openIfElse = true;
    public static int forLoopCycleCount = 1000;
    public static int whileLoopCycleCount = 1000;

}
