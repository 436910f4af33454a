/*
 * Writes many Unity console entries and returns Vector3.zero, the default of Vector3. Emit steps
 * through ten blocks, each guarded by one of the static switches below. Loops log a literal or a
 * random draw from Random.Range(0, 100), and if-else blocks log a single value picked by
 * openIfElse. The switch values persist across calls and are shared by every caller.
 */
using UnityEngine;

public static class LogNoise06
{
    /// <summary>
    /// The defaults give 3 × 1000 + 3 × 1000 + 4 = 6004 entries per call.
    /// </summary>
    public static Vector3 Emit()
    {
        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int b = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(b);
            }
        }

        // Each of the four if-else blocks logs once in either branch, so together they add a fixed
        // 4 to the total.
        if (openIfElse)
        {
            UnityEngine.Debug.Log(948552);
        }
        else
        {
            string a = "816953";
            UnityEngine.Debug.Log(a);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                int b = UnityEngine.Random.Range(0, 100);
                UnityEngine.Debug.Log(b);
            }
        }

        if (openIfElse)
        {
            string a = "570319";
            UnityEngine.Debug.Log(a);
        }
        else
        {
            UnityEngine.Debug.Log(297646);
        }

        if (openIfElse)
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }
        else
        {
            UnityEngine.Debug.Log(889569);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(15101);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(123777);
            }
        }

        // Like the other while blocks, this runs zero times when whileLoopCycleCount is 0 or
        // negative.
        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(583853);
                i++;
            }
        }

        if (openIfElse)
        {
            string i = "232169";
            UnityEngine.Debug.Log(i);
        }
        else
        {
            string i = "538915";
            UnityEngine.Debug.Log(i);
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

        // The caller always receives (0, 0, 0).
        return default;
    }


	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
