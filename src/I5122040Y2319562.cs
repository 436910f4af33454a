/*
 * Logs fixed and random values to the Unity console and returns the zero vector. Ten blocks run in
 * sequence: three for loops, four while loops and three if/else blocks. Each if/else block logs
 * exactly one entry, whichever branch runs. The loop lengths and the three switches are public
 * static fields of this class, so a caller can shorten or skip the output before calling. At the
 * defaults, one call logs 3 × 1000 + 4 × 1000 + 3 = 7003 times.
 */
using UnityEngine;

public static class I5122040Y2319562
{
    public static Vector3 A5493412H3332783WPZOEVX()
    {
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "865187";
                Debug.Log(value);
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = "405245";
                Debug.Log(value);
                i++;
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                Debug.Log(434863);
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
                var value = "156344";
                Debug.Log(value);
            }
        }
        if(openIfElse)
        {
            // Both branches log a new random integer from 0 to 99, so flipping openIfElse makes no
            // visible difference here.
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
            Debug.Log(469716);
        }
        else
        {
            Debug.Log(438019);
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
            Debug.Log(713501);
        }
        else
        {
            Debug.Log(985340);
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
        // Returns (0, 0, 0); nothing computed above reaches it.
        return default(Vector3);
    }
    public static bool openWhile = true;
    public static bool openForLoop = true;
    public static bool openIfElse = true;
    public static int forLoopCycleCount = 1000;
    public static int whileLoopCycleCount = 1000;

}
