/*
 * Static helpers for creating a file's directory, lowercase MD5 hex of UTF-8 text, a local-network
 * reachability check, and testing whether the pointer or a touch is over UI of the current
 * EventSystem.
 */
using System.IO;
using System.Security.Cryptography;
using System.Text;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// 通用工具
/// </summary>
public class Util
{
    /// <summary>
    /// 创建文件所在的目录
    /// </summary>
    public static void CreateDirectory(string filePath)
    {
        string dir = Path.GetDirectoryName(filePath);
        // A bare file name has no directory part, so nothing is created.
        if (!string.IsNullOrEmpty(dir) && !Directory.Exists(dir))
        {
            Directory.CreateDirectory(dir);
        }
    }

    /// <summary>
    /// MD5（32位小写十六进制）
    /// </summary>
    public static string MD5Encrypt(string str)
    {
        using (MD5 md5 = MD5.Create())
        {
            byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(str));
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < hash.Length; i++)
            {
                // Each of the 16 hash bytes becomes two lowercase hex digits, 32 characters in
                // all.
                sb.Append(hash[i].ToString("x2"));
            }
            return sb.ToString();
        }
    }

    public static bool IsWifi()
    {
        // Carrier data reports a different reachability value, so it returns false.
        return Application.internetReachability == NetworkReachability.ReachableViaLocalAreaNetwork;
    }

    /// <summary>
    /// 是否点在UI上
    /// </summary>
    public static bool IsPointerOverGameObject()
    {
        // With no EventSystem in the scene the result is false instead of an exception.
        return EventSystem.current != null && EventSystem.current.IsPointerOverGameObject();
    }

    public static bool IsPointerOverGameObject(Touch touch)
    {
        return EventSystem.current != null && EventSystem.current.IsPointerOverGameObject(touch.fingerId);
    }
}
