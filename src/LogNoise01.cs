/*
 * Writes a burst of entries to the Unity console and gives back null. Emit runs ten blocks in a
 * fixed order, and each block is gated by a public static switch declared below. Loop blocks
 * repeat a literal or a fresh Random.Range(0, 100) draw, which is 0 to 99 because the int overload
 * excludes its upper bound. Switches and counts are read on each call, so a change made anywhere
 * applies to the next Emit.
 */
using UnityEngine;

public static class LogNoise01
{
    /// <summary>
    /// With the defaults a call logs 3 × 1000 + 2 × 1000 + 5 = 5005 entries: three for blocks, two
    /// while blocks and five if-else blocks.
    /// </summary>
    public static string Emit()
    {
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

        // openIfElse only chooses the branch; either way this block logs once.
        if (openIfElse)
        {
            int a = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(a);
        }
        else
        {
            int b = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(b);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                UnityEngine.Debug.Log(479994);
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

        if (openIfElse)
        {
            UnityEngine.Debug.Log(941898);
        }
        else
        {
            UnityEngine.Debug.Log(284433);
        }

        if (openIfElse)
        {
            string a = "577858";
            UnityEngine.Debug.Log(a);
        }
        else
        {
            UnityEngine.Debug.Log(132762);
        }

        if (openWhile)
        {
            int i = 0;
            while (i < whileLoopCycleCount)
            {
                UnityEngine.Debug.Log(367004);
                i++;
            }
        }

        if (openIfElse)
        {
            int i = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(i);
        }
        else
        {
            int b = UnityEngine.Random.Range(0, 100);
            UnityEngine.Debug.Log(b);
        }

        if (openIfElse)
        {
            string a = "275659";
            UnityEngine.Debug.Log(a);
        }
        else
        {
            string b = "97083";
            UnityEngine.Debug.Log(b);
        }

        if (openForLoop)
        {
            for (int i = 0; i < forLoopCycleCount; i++)
            {
                string b = "768222";
                UnityEngine.Debug.Log(b);
            }
        }

        return default;
    }


	/// <summary>
	/// Zero or a negative value makes the for blocks skip their bodies.
	/// </summary>
	public static int forLoopCycleCount = 1000;

	public static bool openForLoop = true;

	public static bool openWhile = true;

	public static bool openIfElse = true;

	public static int whileLoopCycleCount = 1000;
}
