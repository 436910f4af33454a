/*
 * Logs a series of literals and random integers to the Unity console, then returns the zero
 * vector. Ten blocks run in order: three for loops, three while loops, and four if/else blocks
 * that each log one value. The public static fields at the bottom decide whether each loop runs
 * and how many times it repeats, and any caller can change them between calls. With the defaults,
 * one call writes 3 × 1000 + 3 × 1000 + 4 = 6004 entries.
 */
using UnityEngine;

public static class D4498668N7855954
{
    public static Vector3 X1280566B9304839ODTQOAW()
    {
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = "48959";
                Debug.Log(value);
                i++;
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(590197);
            }
        }
        if(openIfElse)
        {
            // Either branch logs a single constant, so the number of entries stays the same when
            // openIfElse is false; only the logged value changes.
            Debug.Log(832875);
        }
        else
        {
            Debug.Log(58887);
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if(openIfElse)
        {
            var value = "385440";
            Debug.Log(value);
        }
        else
        {
            var value = Random.Range(0, 100);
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
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(953200);
            }
        }
        if(openIfElse)
        {
            Debug.Log(393295);
        }
        else
        {
            Debug.Log(77051);
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = "654193";
                Debug.Log(value);
                i++;
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                Debug.Log(773766);
                i++;
            }
        }
        // default(Vector3) is (0, 0, 0), whatever was logged above.
        return default(Vector3);
    }
    public static bool openWhile = true;
    public static bool openForLoop = true;
    public static bool openIfElse = true;
    public static int forLoopCycleCount = 1000;
    public static int whileLoopCycleCount = 1000;

}
