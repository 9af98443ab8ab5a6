/*
 * Holds asset bundle naming constants, an editor flag for reading project assets directly, and
 * platform checks based on Unity's Application.platform.
 */
using UnityEngine;

/// <summary>
/// 资源与平台配置
/// </summary>
public class EditorConfig
{
    /// <summary>
    /// AssetBundle文件后缀
    /// </summary>
    public const string AssetBundleExt = ".assetbundle";

    /// <summary>
    /// AssetBundle目录名（StreamingAssets、持久化目录与CDN下相同）
    /// </summary>
    public const string AssetBundleDir = "Bundles";

    public const string HttpPrefix = "http://";

    /// <summary>
    /// 编辑器下直接读工程资源
    /// </summary>
    public static bool isEditorAssets = false;

    public static bool isMobile
    {
        get { return Application.platform == RuntimePlatform.Android || Application.platform == RuntimePlatform.IPhonePlayer; }
    }

    public static bool isIphoneX
    {
        // True only in an iPhone player with a positive Global.iphoneXEdge; in the editor or on
        // Android it is false whatever the edge value.
        get { return Application.platform == RuntimePlatform.IPhonePlayer && Global.iphoneXEdge > 0; }
    }
}
