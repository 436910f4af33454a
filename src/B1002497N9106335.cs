/*
 * Writes a fixed sequence of entries to the Unity console and returns 0. One method runs ten
 * guarded blocks in order. Each if/else block logs one value, either a literal or a random
 * integer, and each loop block logs once per pass. The public static fields below choose the
 * branches and set the loop counts. With their defaults of true and 1000, one call makes 1000 + 3
 * × 1000 + 6 = 4006 log calls.
 */
using UnityEngine;

public static class B1002497N9106335
{
    /// <summary>
    /// The result is 0 whatever the fields hold, so it tells the caller nothing about what was
    /// logged.
    /// </summary>
    public static int F5088133K8742848NBWHH()
    {
        if(openIfElse)
        {
            var value = "355252";
            Debug.Log(value);
        }
        else
        {
            var value = "926006";
            Debug.Log(value);
        }
        if(openIfElse)
        {
            Debug.Log(952970);
        }
        else
        {
            var value = "552059";
            Debug.Log(value);
        }
        if(openForLoop)
        {
            // The count is read on each pass, so a value of zero or less skips the body and the
            // block logs nothing.
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                // The int overload of Random.Range excludes its upper bound, so values run from 0
                // to 99.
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
        if(openIfElse)
        {
            var value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            var value = "108842";
            Debug.Log(value);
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
                Debug.Log(818053);
                i++;
            }
        }
        if(openIfElse)
        {
            var value = "885538";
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
                var value = Random.Range(0, 100);
                Debug.Log(value);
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
            Debug.Log(486536);
        }
        return 0;
    }
    public static bool openWhile = true;
    public static bool openForLoop = true;
    public static bool openIfElse = true;
    public static int forLoopCycleCount = 1000;
    public static int whileLoopCycleCount = 1000;

}
