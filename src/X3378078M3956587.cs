/*
 * Logs values to the Unity console and returns the zero vector. The method runs four while loops,
 * three for loops and three if/else blocks. Each loop writes once per pass while its flag holds,
 * and each if/else block writes exactly one entry. Loop lengths come from the count fields, read
 * on every pass. With the defaults of 1000, a call writes 4 × 1000 + 3 × 1000 + 3 = 7003 entries.
 */
using UnityEngine;

public static class X3378078M3956587
{
    public static Vector3 X9877078X3065839WAACIMBF()
    {
        if(openWhile)
        {
            var i = 0;
            // With whileLoopCycleCount at 0 or below, the loop does not run and no entry is made.
            while(i < whileLoopCycleCount)
            {
                Debug.Log(989284);
                i++;
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(718743);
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
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "535843";
                Debug.Log(value);
            }
        }
        if(openIfElse)
        {
            // The true branch logs a number and the false branch logs a string, so the type of the
            // entry depends on the flag.
            Debug.Log(299724);
        }
        else
        {
            var value = "11819";
            Debug.Log(value);
        }
        if(openIfElse)
        {
            Debug.Log(613622);
        }
        else
        {
            Debug.Log(471253);
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                Debug.Log(906910);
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
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = "190444";
                Debug.Log(value);
                i++;
            }
        }
        if(openIfElse)
        {
            var value = "701818";
            Debug.Log(value);
        }
        else
        {
            var value = "875861";
            Debug.Log(value);
        }
        // Returns the zero vector, whatever the fields hold.
        return default(Vector3);
    }
    public static bool openWhile = true;
    public static bool openForLoop = true;
    public static bool openIfElse = true;
    public static int forLoopCycleCount = 1000;
    public static int whileLoopCycleCount = 1000;

}
