/*
 * Floods the Unity console with entries and returns 0 as a long. Emit passes through ten blocks
 * from top to bottom. Each block checks one of the static switches declared below and logs either
 * a fixed literal or a number drawn by Random.Range(0, 100), which yields 0 through 99. Because
 * the switches are public static fields, any code can change them between calls, and Emit reads
 * them fresh each time.
 */
using UnityEngine;

public static class LogNoise02
{
    /// <summary>
    /// The defaults give 2 × 1000 + 3 × 1000 + 5 = 5005 log calls per run.
    /// </summary>
    public static long Emit()
    {
        if (openIfElse)
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }
        else
        {
            UnityEngine.Debug.Log(88629);
        }

        // Whichever value openIfElse holds, this block logs one entry, so the if-else blocks add a
        // constant 5.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(929762);
        }
        else
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }

        if (openIfElse)
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }
        else
        {
            UnityEngine.Debug.Log(31628);
        }

        if (openWhile)
        {
            int i = 0;
            // The counter starts at 0 and stops once it reaches whileLoopCycleCount, so a count of
            // 0 logs nothing.
            while (i < whileLoopCycleCount)
            {
                string a = "203565";
                UnityEngine.Debug.Log(a);
                i++;
            }
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(672799);
        }
        else
        {
            UnityEngine.Debug.Log(567311);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int b = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(b);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                int b = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(b);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int b = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(b);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(813772);
            }
        }

        if (openIfElse)
        {
            string i = "503338";
            UnityEngine.Debug.Log(i);
        }
        else
        {
            string i = "713948";
            UnityEngine.Debug.Log(i);
        }

        return default;
    }


	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
