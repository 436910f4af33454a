/*
 * Writes entries to the Unity console and returns null. Four while loops and four for loops log
 * once per pass, mostly fixed strings or constant numbers; one for loop draws random integers
 * instead. Two if/else blocks add one entry each. The flags and counts are public static fields of
 * this class, read as each block starts. With the defaults, that comes to 4 × 1000 + 4 × 1000 + 2
 * = 8002 log calls per invocation.
 */
using UnityEngine;

public static class V1123644C4199517
{
    public static object F6028673J5880913IHFDRN()
    {
        if(openWhile)
        {
            var i = 0;
            // Counts from 0 up to whileLoopCycleCount - 1; a count of 3, for example, logs the
            // string three times.
            while(i < whileLoopCycleCount)
            {
                var value = "253875";
                Debug.Log(value);
                i++;
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = "166683";
                Debug.Log(value);
                i++;
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(209991);
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "727784";
                Debug.Log(value);
            }
        }
        if(openIfElse)
        {
            var value = "819775";
            Debug.Log(value);
        }
        else
        {
            Debug.Log(466779);
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                Debug.Log(363083);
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
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(295239);
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = "471588";
                Debug.Log(value);
                i++;
            }
        }
        if(openIfElse)
        {
            Debug.Log(479902);
        }
        else
        {
            Debug.Log(979267);
        }
        // The null result carries nothing from the logging above.
        return null;
    }
    public static bool openWhile = true;
    public static bool openForLoop = true;
    public static bool openIfElse = true;
    public static int forLoopCycleCount = 1000;
    public static int whileLoopCycleCount = 1000;

}
