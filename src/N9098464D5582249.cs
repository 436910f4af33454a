/*
 * Writes a set sequence of entries to the Unity console and returns 0. Four for loops and four
 * while loops each log once per pass while their flag is true. Two if/else blocks log one string
 * each, with openIfElse choosing the literal. The switches and counts are public static fields, so
 * their values at call time fix how many entries appear. The defaults give 4 × 1000 + 4 × 1000 + 2
 * = 8002 entries; with openWhile false it drops to 4002.
 */
using UnityEngine;

public static class N9098464D5582249
{
    public static int D8240779I6192458DMEARRQWVDAVY()
    {
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(990398);
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                var value = "426652";
                Debug.Log(value);
                i++;
            }
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                Debug.Log(986699);
                i++;
            }
        }
        // Both branches log a string literal, so only the text differs between them.
        if(openIfElse)
        {
            var value = "554867";
            Debug.Log(value);
        }
        else
        {
            var value = "623926";
            Debug.Log(value);
        }
        if(openWhile)
        {
            var i = 0;
            while(i < whileLoopCycleCount)
            {
                // Each pass draws its own value, so a 1000-pass loop logs 1000 independent numbers
                // from 0 to 99.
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
                var value = "898645";
                Debug.Log(value);
                i++;
            }
        }
        if(openIfElse)
        {
            var value = "825680";
            Debug.Log(value);
        }
        else
        {
            var value = "81778";
            Debug.Log(value);
        }
        if(openForLoop)
        {
            for(var i = 0; i < forLoopCycleCount; i++)
            {
                Debug.Log(436715);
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
