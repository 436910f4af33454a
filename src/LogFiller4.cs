/*
 * Logs a fixed list of values to the Unity console whenever Run is called, stepping through ten
 * blocks in order. Four for-loop blocks and one while-loop block repeat according to shared static
 * counts. Five if/else blocks each log a single value, for 5005 lines at the defaults. Run returns
 * a long zero on every path.
 */
using UnityEngine;
public static class LogFiller4
{
    /// <summary>
    /// Bounds the four for-loop blocks; at 2 they write 8 lines together.
    /// </summary>
    public static int forLoopCycleCount = 1000;
    public static bool openForLoop = true;
    public static bool openWhile = true;
    public static bool openIfElse = true;
    /// <summary>
    /// Used only by the single while-loop block.
    /// </summary>
    public static int whileLoopCycleCount = 1000;
    public static long Run()
    {
        // Exactly one value is logged here, whichever branch openIfElse selects.
        if (openIfElse)
        {
            // Random.Range on ints excludes 100, giving 0..99.
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            int value = 85936;
            Debug.Log(value);
        }

        if (openIfElse)
        {
            int value = 158182;
            Debug.Log(value);
        }
        else
        {
            int value = 26303;
            Debug.Log(value);
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = Random.Range(0, 100);
                Debug.Log(value);
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                int value = 395728;
                Debug.Log(value);
            }
        }

        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            string value = "350615";
            Debug.Log(value);
        }

        if (openWhile)
        {
            int i = 0;
            // i is incremented inside the body; this is what terminates the loop.
            while (i < whileLoopCycleCount)
            {
                string value = "313478";
                Debug.Log(value);
                i++;
            }
        }

        if (openForLoop)
        {
            for (int i = 0; i<forLoopCycleCount; i++)
            {
                string value = "263977";
                Debug.Log(value);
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

        if (openIfElse)
        {
            int value = 347571;
            Debug.Log(value);
        }
        else
        {
            string value = "132690";
            Debug.Log(value);
        }

        if (openIfElse)
        {
            int value = Random.Range(0, 100);
            Debug.Log(value);
        }
        else
        {
            int value = 792860;
            Debug.Log(value);
        }

        // The integer 0 converts implicitly to the long return type.
        return 0;
    }

}
