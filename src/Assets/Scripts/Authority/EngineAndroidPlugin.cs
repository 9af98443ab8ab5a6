using System.IO;
using UnityEngine;
using XLua;

/// <summary>
/// 引擎安卓插件：读取安装包内（StreamingAssets）的文件、重启应用
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public class EngineAndroidPlugin
{
    public static bool IsAssetExists(string path)
    {
#if UNITY_ANDROID && !UNITY_EDITOR
        return GetAssetBytes(path) != null;
#else
        return File.Exists(Path.Combine(Application.streamingAssetsPath, path));
#endif
    }

    public static string GetAssetString(string path)
    {
        byte[] bytes = GetAssetBytes(path);
        return bytes == null ? null : System.Text.Encoding.UTF8.GetString(bytes);
    }

    public static byte[] GetAssetBytes(string path)
    {
        return ResourceManager.LoadSyncFromStreamingAssets(path);
    }

    /// <summary>
    /// 更新程序后重启：退出，由平台重新拉起
    /// </summary>
    public static void RestartApplication()
    {
        Log.Debug("RestartApplication");
        Application.Quit();
    }
}
