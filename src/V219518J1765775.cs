/*
 * Logs a mix of fixed strings, constant numbers and random integers to the Unity console, then
 * returns null. Two if/else blocks surround eight loops, four for and four while, which run in a
 * fixed order and repeat their log call per their count field. Every gate and count is a public
 * static field of this class, so any code may change the output volume between calls. At the
 * defaults, a call logs 4 × 1000 + 4 × 1000 + 2 = 8002 times; with forLoopCycleCount at 10 it logs
 * 4 × 10 + 4000 + 2 = 4042.
 */
using UnityEngine;

public static class V219518J1765775
{
    public static object Q1416496K2196917MOKQLVEOKQP()
    {
        if(openIfElse)
        {
            var value = "268767";
            Debug.Log(value);
        }
        else
        {
            // Reached only when openIfElse is false; it logs a random value in place of the fixed
            // string.
            var value = Random.Range(0, 100);
            Debug.Log(value);
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(572048);
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                Debug.Log(592821);
                i++;
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = "558227";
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
                var value = "429511";
                Debug.Log(value);
            }
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                var value = "221526";
                Debug.Log(value);
            }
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
