/*
 * Writes console messages in source order and returns the zero vector. Its one method checks three
 * public static switches of this class before each block and uses two public static counts as loop
 * limits. With the defaults, seven for loops and one while loop produce 8000 lines and two if/else
 * blocks add 2, 8002 in total.
 */
using UnityEngine;
public static class U6103810S8573689
{
    public static Vector3 S5960154V5852417IZPDOIJTA()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "450951";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openIfElse)
        {
            // Random.Range(0, 100) picks an int from 0 to 99; the else branch logs a constant.
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            UnityEngine.Debug.Log(711159);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(580997);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "974985";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openWhile)
        {
            int i = 0;
            // This is the only while loop here, so whileLoopCycleCount sizes just this block.
            while (i < whileLoopCycleCount)
            {
                string text = "126820";
                UnityEngine.Debug.Log(text);
                i++;
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "617815";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int number = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(number);
            }
        }
        // Both branches log a random value, so openIfElse does not change this block's output.
        if (openIfElse)
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        else
        {
            int number = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(number);
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string text = "834684";
                UnityEngine.Debug.Log(text);
            }
        }
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(111654);
            }
        }
        // default(Vector3) is (0, 0, 0), returned on every path.
        return default(Vector3);
    }

    /// <summary>
    /// Shared by all seven for loops: set to 10 with every other field at its default, the method
    /// gives 7 × 10 + 1000 + 2 = 1072 lines.
    /// </summary>
    public static int forLoopCycleCount = 1000;

    public static bool openForLoop = true;

    public static bool openWhile = true;

    public static bool openIfElse = true;

    public static int whileLoopCycleCount = 1000;
}
