/*
 * Static wrapper that shadows UnityEngine.Debug and forwards each call to the Unity logger. Info
 * and warning calls are marked Conditional("ENABLE_G_LOG"), so without that symbol the compiler
 * drops their call sites entirely. When they are compiled in, printLog can still mute them at
 * runtime. LogError, LogErrorFormat, LogException and the draw calls have no such gate.
 */
using System;
using System.Diagnostics;
using UnityEngine;

public static class Debug
{
    public static bool isDebugBuild => UnityEngine.Debug.isDebugBuild;
    
    /// <summary>
    /// Runtime switch checked only by the conditional methods; setting it false does not silence
    /// LogError, LogErrorFormat or LogException.
    /// </summary>
    public static bool printLog = true;
    
    /// <summary>
    /// Calls are removed at compile time unless the calling code defines ENABLE_G_LOG, so any side
    /// effects in the message expression disappear with them.
    /// </summary>
    [Conditional("ENABLE_G_LOG")]
    public static void Log(object message)
    {
        if (!printLog) return;
        UnityEngine.Debug.Log(message);
    }

    [Conditional("ENABLE_G_LOG")]
    public static void Log(object message, UnityEngine.Object context)
    {
        if (!printLog) return;
        UnityEngine.Debug.Log(message, context);
    }

    [Conditional("ENABLE_G_LOG")]
    public static void LogFormat(string format, params object[] args)
    {
        if (!printLog) return;
        UnityEngine.Debug.LogFormat(format, args);
    }


    public static void LogError(object message)
    {
        UnityEngine.Debug.LogError(message);
    }


    public static void LogError(object message, UnityEngine.Object context)
    {
        UnityEngine.Debug.LogError(message, context);
    }

    public static void LogErrorFormat(string format, params object[] objects)
    {
        UnityEngine.Debug.LogErrorFormat(format, objects);
    }
    

    [Conditional("ENABLE_G_LOG")]
    public static void LogWarning(object message)
    {
        if (!printLog) return;
        UnityEngine.Debug.LogWarning(message);
    }

    [Conditional("ENABLE_G_LOG")]
    public static void LogWarning(object message, UnityEngine.Object context)
    {
        if (!printLog) return;
        UnityEngine.Debug.LogWarning(message, context);
    }

    [Conditional("ENABLE_G_LOG")]
    public static void LogWarningFormat(string format, params object[] objects)
    {
        if (!printLog) return;
        UnityEngine.Debug.LogWarningFormat(format, objects);
    }

    public static void LogException(Exception e)
    {
        UnityEngine.Debug.LogException(e);
    }

    /// <summary>
    /// Logs an empty error line, but unlike LogError it is stripped without ENABLE_G_LOG and is
    /// muted by printLog.
    /// </summary>
    [Conditional("ENABLE_G_LOG")]
    public static void Error()
    {
        if (!printLog) return;
        LogError("");
    }

    public static void DrawLine(Vector3 start, Vector3 end, Color color = default, float duration = 0.0f, bool depthTest = true)
    {
        UnityEngine.Debug.DrawLine(start, end, color, duration, depthTest);
    }

    public static void DrawRay(Vector3 start, Vector3 dir, Color color = default, float duration = 0.0f, bool depthTest = true)
    {
        UnityEngine.Debug.DrawRay(start, dir, color, duration, depthTest);
    }

    public static void Assert(bool condition)
    {
    }

    public static void Assert(bool condition, string message)
    {
    }
}
