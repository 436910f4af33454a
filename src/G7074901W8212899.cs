/*
 * Writes entries to the Unity console and returns 0 as a long. The method is mostly for loops:
 * seven of them log a literal once per pass when openForLoop is true, and three if/else blocks
 * each log one value. The loops take their length from forLoopCycleCount. With the default of
 * 1000, a call makes 7 × 1000 + 3 = 7003 log calls, and setting it to 0 leaves just 3.
 */
using UnityEngine;

public static class G7074901W8212899
{
    public static long R5195000R2401604QVTBZMCA()
    {
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "503398";
                Debug.Log(value);
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(456608);
            }
        }
        if(openIfElse)
        {
            var value = "16543";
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
                Debug.Log(571150);
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "370996";
                Debug.Log(value);
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "208416";
                Debug.Log(value);
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(951203);
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "919439";
                Debug.Log(value);
            }
        }
        if(openIfElse)
        {
            // Both branches draw a fresh random integer from 0 to 99, so the flag does not change
            // what kind of value is logged here.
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
            var value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            Debug.Log(451180);
        }
        // The 0 is widened to long and is the same whatever was logged.
        return 0;
    }
    public static bool openWhile = true;
    public static bool openForLoop = true;
    public static bool openIfElse = true;
    public static int forLoopCycleCount = 1000;
    public static int whileLoopCycleCount = 1000;

}
