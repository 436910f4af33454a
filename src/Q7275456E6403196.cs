/*
 * Logs constants and random values to the Unity console and returns 0. Four while loops, three for
 * loops and three if/else blocks run in a set order. Each loop is gated by openWhile or
 * openForLoop and repeats per the matching count field. Each if/else block logs one entry either
 * way, so only the loops change how much is written. With the defaults, a call logs 4 × 1000 + 3 ×
 * 1000 + 3 = 7003 times; setting both loop flags to false leaves 3.
 */
using UnityEngine;

public static class Q7275456E6403196
{
    public static long X5738373C9397180PHRMQGV()
    {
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
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "716484";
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
                var value = "388087";
                Debug.Log(value);
                i++;
            }
        }
        if(openIfElse)
        {
            Debug.Log(77527);
        }
        else
        {
            Debug.Log(522526);
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = "135376";
                Debug.Log(value);
                i++;
            }
        }
        if(openIfElse)
        {
            var value = "76958";
            Debug.Log(value);
        }
        else
        {
            // Runs only when openIfElse is false, and logs a number where the true branch logs a
            // string.
            Debug.Log(550309);
        }
        if(openIfElse)
        {
            // Logs a value from 0 to 99; the int overload excludes the upper bound of 100.
            var value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            Debug.Log(726185);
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
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = Random.Range(0, 100);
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
