/*
 * Reads the AssetBundleManifest out of the platform-named bundle under BundlesPath once, caches it
 * statically, and answers dependency queries from it.
 */
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using XLua;

/// <summary>
/// AssetBundle加载器：依赖关系来自 BundlesPath 下与平台同名的清单包
/// </summary>
[LuaCallCSharp]
public class AssetBundleLoader : AbstractResourceLoader
{
    private static AssetBundleManifest _manifest;

    /// <summary>
    /// 加载（或热更后重新加载）依赖清单
    /// </summary>
    public static void PreLoadManifest(bool reload = false)
    {
        // The cached manifest is kept unless reload asks for a fresh read.
        if (_manifest != null && !reload)
        {
            return;
        }
        // Cleared first, so a failed reload leaves no stale manifest and later queries return
        // empty.
        _manifest = null;
        string path;
        string manifestUrl = ResourceManager.BundlesPath + ResourceUtil.GetPlatformName();
        if (ResourceManager.GetFullPath(manifestUrl, LoaderMode.Sync, out path) != ResourcePathType.Invalid && File.Exists(path))
        {
            AssetBundle bundle = AssetBundle.LoadFromFile(path);
            _manifest = bundle.LoadAsset<AssetBundleManifest>("AssetBundleManifest");
            // Unload(false) closes the bundle but keeps the loaded manifest object alive.
            bundle.Unload(false);
        }
    }

    /// <summary>
    /// 包的所有依赖包（小写包名），没有时为空数组
    /// </summary>
    public static string[] GetAllDependencies(string assetBundleName)
    {
        PreLoadManifest();
        // The name is lowercased before lookup. Without a manifest the result is an empty array,
        // and PreLoadManifest retries on each call until one loads.
        return _manifest == null ? new string[0] : _manifest.GetAllDependencies(assetBundleName.ToLower());
    }
}
