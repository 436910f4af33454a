/*
 * Logs a long run of values to the Unity console and returns null. The method runs four while
 * loops, three for loops and three if/else blocks in a fixed order, and nothing it logs feeds into
 * the result. The five public static fields decide which loops run and how long. This class keeps
 * its own copies of them, so changing them here leaves the same-named fields of the other classes
 * untouched. With the defaults, one call logs 4 × 1000 + 3 × 1000 + 3 = 7003 times.
 */
using UnityEngine;

public static class G3748145F945561
{
    public static object S1471332B1133674OUDHCFJHKDZHF()
    {
        if(openWhile)
        {
            var i = 0;
            // The counter starts at 0 and grows by one each pass, so the body runs
            // whileLoopCycleCount times; a count of zero or less means no entries.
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
                var value = "195027";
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
            // Reached only when openIfElse is false, and logs a fixed number in place of the
            // random value above.
            Debug.Log(938692);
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
                var value = "285807";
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
        if(openIfElse)
        {
            Debug.Log(630463);
        }
        else
        {
            var value = "436571";
            Debug.Log(value);
        }
        if(openIfElse)
        {
            var value = "345002";
            Debug.Log(value);
        }
        else
        {
            Debug.Log(61511);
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
        return null;
    }
    public static bool openWhile = true;
    public static bool openForLoop = true;
    public static bool openIfElse = true;
    public static int forLoopCycleCount = 1000;
    public static int whileLoopCycleCount = 1000;

}
