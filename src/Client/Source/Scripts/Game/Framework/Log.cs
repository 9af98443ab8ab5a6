/*
 * Static logger. Each method compares the static LogLevel threshold with its own level, writes to
 * the Unity console, and, when IsLogFile is set, appends a timestamped line to log.txt under
 * persistentDataPath.
 */
using System;
using System.IO;
using UnityEngine;

/// <summary>
/// 日志
/// </summary>
public class Log
{
    public static LogLevel LogLevel = LogLevel.All;

    public static bool IsLogFile = false;

    public static void Debug(object message)
    {
        // All and Debug are both 0, so either setting shows everything. Warning (1) hides Debug,
        // and None (3) hides all output.
        if (LogLevel <= LogLevel.Debug)
        {
            UnityEngine.Debug.Log(message);
            WriteFile("D", message);
        }
    }

    public static void Warning(string format, params object[] args)
    {
        if (LogLevel <= LogLevel.Warning)
        {
            // string.Format runs only when arguments are given, so a plain message containing
            // braces is logged as is.
            string message = args == null || args.Length == 0 ? format : string.Format(format, args);
            UnityEngine.Debug.LogWarning(message);
            WriteFile("W", message);
        }
    }

    public static void Error(object message)
    {
        if (LogLevel <= LogLevel.Error)
        {
            UnityEngine.Debug.LogError(message);
            WriteFile("E", message);
        }
    }

    public static void Exception(Exception e)
    {
        if (LogLevel <= LogLevel.Error)
        {
            UnityEngine.Debug.LogException(e);
            WriteFile("E", e);
        }
    }

    /// <summary>
    /// 写入日志文件 persistentDataPath/log.txt
    /// </summary>
    private static void WriteFile(string level, object message)
    {
        if (!IsLogFile)
        {
            return;
        }
        // Any file failure is swallowed, so a write error cannot break the caller.
        try
        {
            // Each line looks like "14:03:07.125 [W] message".
            File.AppendAllText(Path.Combine(Application.persistentDataPath, "log.txt"),
                DateTime.Now.ToString("HH:mm:ss.fff") + " [" + level + "] " + message + Environment.NewLine);
        }
        catch (Exception)
        {
        }
    }
}
