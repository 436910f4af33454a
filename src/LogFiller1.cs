/*
 * Writes a fixed sequence of values to the Unity console each time Run is called. Ten blocks run
 * in order, and each is gated by one of three static flags, with loop lengths taken from two
 * static counts. These statics are read anew on every call, so edits made between calls apply to
 * the next run. With the defaults, eight loops of 1000 lines plus two if/else blocks give 8002 log
 * lines.
 */
using UnityEngine;
public static class LogFiller1
{
    /// <summary>
    /// Bounds only the for-loop blocks; zero or a negative value makes them log nothing.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Bounds the while-loop blocks, each of which counts i up from zero to this value.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    public static object Run()
    {
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                // Int Random.Range excludes its maximum, so each line is a value from 0 to 99.
                int value = Random.Range(0, 100);
                Debug.Log(value);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 139477;
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "142881";
                Debug.Log(value);
            }
        }

        // Both branches log one value, so clearing openIfElse changes the text but not the line
        // count.
        if (openIfElse)
        {
            string value = "546781";
            Debug.Log(value);
        }
        else
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = 803813;
                Debug.Log(value);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int value = 103753;
                Debug.Log(value);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "470694";
                Debug.Log(value);
                i++;
            }
        }

        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            string value = "755860";
            Debug.Log(value);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string value = "405555";
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }

        // Returns null on every path.
        return null;
    }

}
