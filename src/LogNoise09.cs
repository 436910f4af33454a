/*
 * Writes a series of Unity console entries and returns Vector3.zero. Emit runs ten blocks from top
 * to bottom: four if-else blocks, five while loops and one for loop, each gated by a static switch
 * declared at the end. Loops repeat a literal or a Random.Range(0, 100) draw, an int from 0 to 99.
 * If-else blocks log one value chosen by openIfElse.
 */
using UnityEngine;

public static class LogNoise09
{
    /// <summary>
    /// The defaults make one call log 5 × 1000 + 1 × 1000 + 4 = 6004 entries.
    /// </summary>
    public static Vector3 Emit()
    {
        if (openIfElse)
        {
            UnityEngine.Debug.Log(219892);
        }
        else
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }

        if (openIfElse)
        {
            string i = "434738";
            UnityEngine.Debug.Log(i);
        }
        else
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }

        // The counter is local to the block, so each while loop restarts from 0 regardless of
        // earlier loops.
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

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string a = "885646";
                UnityEngine.Debug.Log(a);
                i++;
            }
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(872113);
        }
        else
        {
            UnityEngine.Debug.Log(931886);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string a = "846769";
                UnityEngine.Debug.Log(a);
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string a = "585469";
                UnityEngine.Debug.Log(a);
                i++;
            }
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                string a = "416358";
                UnityEngine.Debug.Log(a);
                i++;
            }
        }

        if (openIfElse)
        {
            UnityEngine.Debug.Log(451236);
        }
        else
        {
            string i = "805068";
            UnityEngine.Debug.Log(i);
        }

        // Returns (0, 0, 0) whatever the switches are.
        return default;
    }


	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	/// <summary>
	/// This count sizes five while loops; dropping it from 1000 to 100 cuts 4500 entries from each
	/// call.
	/// </summary>
	public static int whileLoopCycleCount = 1000;
}
