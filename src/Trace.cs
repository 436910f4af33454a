/*
 * Wraps Unity's Debug logging so that each message is dropped unless ClientConfig.showLog is true.
 * DRADATIA and OBVOLIX log at info level without a context object, while Log, LogWarning and
 * LogError pass an optional context object through to Debug.
 */
using UnityEngine;

public class Trace
{
    /// <summary>
    /// Unity编辑器
    /// </summary>
    public static void DRADATIA(object message)
    {
        // The flag is read on every call, so changing it at run time takes effect at once.
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.Log(message);
        }
    }

    /// <summary>
    /// 网吧平台
    /// </summary>
    public static void OBVOLIX(object message)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.Log(message);
        }
    }

    /// <summary>
    /// 网页和通用版本
    /// </summary>
    public static void Log(object message, UnityEngine.Object context = null)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.Log(message, context);
        }
    }

    /// <summary>
    /// 网页警告
    /// </summary>
    public static void LogWarning(object message, UnityEngine.Object context = null)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.LogWarning(message, context);
        }
    }

    /// <summary>
    /// 网页和通用版报错
    /// </summary>
    public static void LogError(object message, UnityEngine.Object context = null)
    {
        if (BasicScript.ClientConfig.showLog)
        {
            Debug.LogError(message, context);
        }
    }
}
