/*
 * Writes ten loops' worth of entries to the Unity console and returns 0. Five for loops and five
 * while loops run in a fixed order, and each logs a literal string, a constant number or a random
 * integer once per pass. There are no if/else blocks here, so the number of entries depends only
 * on openForLoop, openWhile and the two count fields. At the default counts of 1000, a call logs
 * 10 × 1000 = 10000 times; with whileLoopCycleCount set to 0 it logs 5000.
 */
using UnityEngine;

public static class H4335354Z2783718
{
    public static int G3426205G8657018ARHBTCV()
    {
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "27500";
                Debug.Log(value);
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                // Random.Range(0, 100) on ints yields 0 to 99, with 100 excluded.
                var value = Random.Range(0, 100);
                Debug.Log(value);
                i++;
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "860742";
                Debug.Log(value);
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
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                // Logged as an int rather than a string, though the console text is the same.
                Debug.Log(155636);
                i++;
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "254354";
                Debug.Log(value);
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = "810071";
                Debug.Log(value);
                i++;
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = "582031";
                Debug.Log(value);
                i++;
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "721294";
                Debug.Log(value);
            }
        }
        return 0;
    }
    public static bool openWhile = true;
    public static bool openForLoop = true;
    public static bool openIfElse = true;
    public static int forLoopCycleCount = 1000;
    public static int whileLoopCycleCount = 1000;

}
