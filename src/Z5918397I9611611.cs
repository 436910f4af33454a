/*
 * Writes a long run of entries to the Unity console and returns 0. Seven of its ten blocks are for
 * loops, so forLoopCycleCount drives most of the output; one while loop and two if/else blocks
 * make up the rest. At the defaults, a call logs 7 × 1000 + 1000 + 2 = 8002 times. Cutting
 * forLoopCycleCount to 100 gives 700 + 1000 + 2 = 1702.
 */
using UnityEngine;

public static class Z5918397I9611611
{
    public static int A6360452K2879448PUTHLGFMFTLZY()
    {
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "213700";
                Debug.Log(value);
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                // Each pass logs a new random integer between 0 and 99 inclusive.
                var value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "759110";
                Debug.Log(value);
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "368547";
                Debug.Log(value);
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                Debug.Log(410471);
                i++;
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "113321";
                Debug.Log(value);
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(766309);
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        // Both branches log a random value in the same range, so the output does not show which
        // branch ran.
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
        if(openIfElse)
        {
            Debug.Log(317898);
        }
        else
        {
            // Reached only when openIfElse is false, and logs a string where the true branch logs
            // a number.
            var value = "217603";
            Debug.Log(value);
        }
        return 0;
    }
    public static bool openWhile = true;
    public static bool openForLoop = true;
    public static bool openIfElse = true;
    public static int forLoopCycleCount = 1000;
    public static int whileLoopCycleCount = 1000;

}
