/*
 * Logs a run of numbers to the Unity console and returns 0 as a long. Four for loops and four
 * while loops repeat their log call per the count fields. Two if/else blocks each log one
 * constant, chosen by openIfElse. Every logged value here is a number, either a constant or a
 * random integer. At the default settings, a call writes 4 × 1000 + 4 × 1000 + 2 = 8002 entries.
 */
using UnityEngine;

public static class P5609492N7882670
{
    public static long L9102045L6364409AAXZQLJHU()
    {
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(63511);
            }
        }
        if(openWhile)
        {
            // The while form behaves like the for loops: with a count of 0 or less the condition
            // fails at once and nothing is logged.
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                Debug.Log(583272);
                i++;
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
                Debug.Log(715683);
                i++;
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                Debug.Log(104354);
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
                var value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }
        if(openIfElse)
        {
            Debug.Log(41415);
        }
        else
        {
            Debug.Log(524675);
        }
        if(openIfElse)
        {
            Debug.Log(814062);
        }
        else
        {
            Debug.Log(171896);
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(444287);
            }
        }
        // The long result is 0 whatever the flags or counts were.
        return 0;
    }
    public static bool openWhile = true;
    public static bool openForLoop = true;
    public static bool openIfElse = true;
    public static int forLoopCycleCount = 1000;
    public static int whileLoopCycleCount = 1000;

}
