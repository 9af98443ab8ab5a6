/*
 * Resolves resource addresses to files by searching the writable persistent directory first and
 * then StreamingAssets, matching each path segment without regard to case. Only asynchronous
 * lookups fall back to a resource-server URL. GetFullPath is the shared entry point: Exists,
 * LoadAsset and AssetBundleLoader's manifest load all call it in Sync mode, so for them a file
 * that is not on disk is Invalid. LoadAsset caches objects in _assets; Release drops entries per
 * url, and OnDestroy clears the whole cache together with the loader pool.
 */
using System;
using System.Collections.Generic;
using System.IO;
using UnityEngine;
using XLua;

/// <summary>
/// 资源管理：资源按地址（如 UI/HotfixPanel/HotfixPanel.prefab、Configs/block_1.0.txt）先在持久化目录（热更新、分包下载）
/// 后在StreamingAssets中查找（不区分大小写），远程文件从资源服务器下载；兼做加载协程的宿主
/// </summary>
[LuaCallCSharp]
public class ResourceManager : SingletonMono<ResourceManager>
{
    /// <summary>
    /// Keyed by the lowercased url, a colon, then the requested type's full name, so one address
    /// holds one object per type. The field is static, so entries outlive any single instance until
    /// OnDestroy clears them.
    /// </summary>
    private static Dictionary<string, UnityEngine.Object> _assets = new Dictionary<string, UnityEngine.Object>();

    /// <summary>
    /// 持久化目录（可写）
    /// </summary>
    public static string PersistentPath
    {
        get { return Application.persistentDataPath; }
    }

    /// <summary>
    /// 持久化目录，以/结尾
    /// </summary>
    public static string PersistentPathWithoutProtocol
    {
        get { return Application.persistentDataPath + "/"; }
    }

    /// <summary>
    /// AssetBundle的相对目录，以/结尾
    /// </summary>
    public static string BundlesPath
    {
        get { return EditorConfig.AssetBundleDir + "/" + ResourceUtil.GetPlatformName() + "/"; }
    }

    #region 路径
    /// <summary>
    /// 取得地址的完整路径：持久化目录、StreamingAssets，本地没有时（非同步）为资源服务器地址
    /// </summary>
    public static ResourcePathType GetFullPath(string url, LoaderMode loaderMode, out string fullPath, LoaderLocation location = LoaderLocation.Auto)
    {
        fullPath = null;
        if (string.IsNullOrEmpty(url))
        {
            return ResourcePathType.Invalid;
        }
        // The query after '?' is dropped for local lookups, but TryGetHttpPath below still
        // receives the original url with its query.
        string localUrl = StripQuery(url);
        // PersistentData skips StreamingAssets and the server. When nothing matches, it still
        // returns the combined path as WritablePath, so callers get a place to write.
        if (location == LoaderLocation.PersistentData)
        {
            fullPath = FindFile(PersistentPath, localUrl) ?? Path.Combine(PersistentPath, localUrl);
            return ResourcePathType.WritablePath;
        }
        string path;
        // In Auto mode a persistent copy wins over StreamingAssets. Other locations go straight to
        // StreamingAssets.
        if (location == LoaderLocation.Auto && TryGetPersistentPath(localUrl, loaderMode, out path))
        {
            fullPath = path;
            return ResourcePathType.WritablePath;
        }
        path = FindFile(Application.streamingAssetsPath, localUrl);
        if (path != null)
        {
            fullPath = path;
            return ResourcePathType.StreamPath;
        }
        // Sync callers cannot wait for a download, so a miss in both local roots is Invalid for
        // them.
        if (loaderMode == LoaderMode.Sync)
        {
            return ResourcePathType.Invalid;
        }
        // Returns Http even when no cdn is set, and fullPath is then null.
        TryGetHttpPath(url, loaderMode, false, out fullPath);
        return ResourcePathType.Http;
    }

    /// <summary>
    /// 持久化目录下的路径（不存在时也给出），返回是否存在
    /// </summary>
    public static bool TryGetPersistentPath(string url, LoaderMode loaderMode, out string fullPath)
    {
        string localUrl = StripQuery(url);
        // The second try treats the address as a bundle. For example, UI/A.prefab becomes
        // BundlesPath + ui/a.prefab + the bundle extension under the persistent directory.
        fullPath = FindFile(PersistentPath, localUrl) ?? FindFile(PersistentPath, BundlesPath + localUrl.ToLower() + EditorConfig.AssetBundleExt);
        if (fullPath != null)
        {
            return true;
        }
        // On a miss the would-be path is still returned, together with false.
        fullPath = Path.Combine(PersistentPath, localUrl);
        return false;
    }

    /// <summary>
    /// 资源服务器上的地址：Global.http + ServerVar.cdn + / + url
    /// </summary>
    public static bool TryGetHttpPath(string url, LoaderMode loaderMode, bool withoutQuery, out string fullPath)
    {
        fullPath = null;
        if (string.IsNullOrEmpty(ServerVar.cdn))
        {
            return false;
        }
        // Trailing slashes on cdn are trimmed, so exactly one '/' separates it from url. For
        // example, cdn 'host/res/' and url 'a/b.txt' give Global.http + 'host/res/a/b.txt'.
        fullPath = Global.http + ServerVar.cdn.TrimEnd('/') + "/" + (withoutQuery ? StripQuery(url) : url);
        return true;
    }

    public static bool Exists(string url)
    {
        string fullPath;
        return GetFullPath(url, LoaderMode.Sync, out fullPath) != ResourcePathType.Invalid;
    }

    private static string StripQuery(string url)
    {
        // Everything from the first '?' onward is removed, and a url without '?' comes back
        // unchanged.
        int index = url.IndexOf('?');
        return index < 0 ? url : url.Substring(0, index);
    }

    /// <summary>
    /// 不区分大小写地查找root下的相对路径
    /// </summary>
    private static string FindFile(string root, string relative)
    {
        if (string.IsNullOrEmpty(root) || !Directory.Exists(root))
        {
            return null;
        }
        string path = root;
        // Backslashes count as separators, and empty segments (from '//' or a leading '/') are
        // dropped.
        string[] parts = relative.Replace('\\', '/').Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
        for (int i = 0; i < parts.Length; i++)
        {
            string next = Path.Combine(path, parts[i]);
            bool last = i == parts.Length - 1;
            // An exact-case match is tried first, and only a miss pays for a directory listing.
            // The last segment must be a file and every earlier segment a directory.
            if (last ? File.Exists(next) : Directory.Exists(next))
            {
                path = next;
                continue;
            }
            if (!Directory.Exists(path))
            {
                return null;
            }
            next = null;
            foreach (string entry in last ? Directory.GetFiles(path) : Directory.GetDirectories(path))
            {
                // The first entry that matches ignoring case wins, so among names differing only
                // in case the listing order decides.
                if (string.Equals(Path.GetFileName(entry), parts[i], StringComparison.OrdinalIgnoreCase))
                {
                    next = entry;
                    break;
                }
            }
            if (next == null)
            {
                return null;
            }
            path = next;
        }
        // An empty or separator-only relative path yields null rather than the root.
        return parts.Length > 0 ? path : null;
    }
    #endregion

    #region 原始文件
    public static byte[] LoadSyncFromStreamingAssets(string url)
    {
        // Only StreamingAssets is searched. A miss gives null, because ReadAllBytes returns null
        // for a null path.
        return ReadAllBytes(FindFile(Application.streamingAssetsPath, StripQuery(url)));
    }

    public static byte[] ReadAllBytes(string path)
    {
        if (string.IsNullOrEmpty(path) || !File.Exists(path))
        {
            return null;
        }
        return File.ReadAllBytes(path);
    }

    /// <summary>
    /// 同步加载原始文件，结果为OriginLoaderParam
    /// </summary>
    public static AbstractResourceLoader LoadOrigin(LoadFileType fileType, string url)
    {
        return OriginLoader.Load(url, LoaderMode.Sync, LoaderLocation.Auto, fileType, null);
    }

    /// <summary>
    /// 异步加载原始文件（NET_开头的类型从资源服务器下载），回调结果为OriginLoaderParam，custom原样带回
    /// </summary>
    public static AbstractResourceLoader LoadOriginAsync(LoadFileType fileType, string url, LoaderDelgate callback, LoaderLocation location = LoaderLocation.Auto, bool forceCreateNew = false, object[] custom = null)
    {
        OriginLoader loader = OriginLoader.Load(url, LoaderMode.Async, location, fileType, custom);
        loader.AddCallback(callback);
        return loader;
    }
    #endregion

    #region 资源
    public static UnityEngine.Object Load(string url)
    {
        return Load<UnityEngine.Object>(url);
    }

    public static T Load<T>(string url, LoaderDelgate callback = null, LoaderLocation location = LoaderLocation.Auto, bool isScene = false, bool forceCreateNew = false) where T : UnityEngine.Object
    {
        T asset = LoadAsset(url, typeof(T), location) as T;
        // The callback runs before returning, with isOk true only when an object was found.
        if (callback != null)
        {
            callback(asset != null, asset);
        }
        return asset;
    }

    public static AbstractResourceLoader LoadAsync(string url, LoaderDelgate callback, LoaderLocation location = LoaderLocation.Auto, bool isScene = false, bool forceCreateNew = false)
    {
        return AssetFileLoader.Load(url, callback, location);
    }

    /// <summary>
    /// 释放缓存的资源
    /// </summary>
    public static void Release(string url, bool unloadAllLoadedObjects = false, bool immediately = false)
    {
        // Every cached type for the url is removed by matching the 'url:' key prefix, with the url
        // lowercased as in LoadAsset.
        string prefix = url.ToLower() + ":";
        foreach (string key in new List<string>(_assets.Keys))
        {
            if (key.StartsWith(prefix))
            {
                _assets.Remove(key);
            }
        }
    }

    /// <summary>
    /// 文本为TextAsset，其它资源由文件中的资源描述生成；本地没有的资源为引擎的空白资源
    /// </summary>
    internal static UnityEngine.Object LoadAsset(string url, Type type, LoaderLocation location)
    {
        string key = url.ToLower() + ":" + type.FullName;
        UnityEngine.Object asset;
        // A cached Unity object that has been destroyed compares equal to null, so it is loaded
        // again.
        if (_assets.TryGetValue(key, out asset) && asset != null)
        {
            return asset;
        }
        string path;
        if (GetFullPath(url, LoaderMode.Sync, out path, location) == ResourcePathType.Invalid || !File.Exists(path))
        {
            // With no local file, Unity's Resources folder is asked for the same url.
            asset = Resources.Load(url, type);
        }
        else if (type == typeof(TextAsset))
        {
            // Text is read whole into a new TextAsset rather than taken from a bundle.
            asset = new TextAsset(File.ReadAllText(path));
        }
        else
        {
            // Other types open the file as an AssetBundle and look the asset up by the url's file
            // name, for example HotfixPanel.prefab for UI/HotfixPanel/HotfixPanel.prefab.
            // Unload(false) then keeps the loaded object alive.
            AssetBundle bundle = AssetBundle.LoadFromFile(path);
            asset = bundle.LoadAsset(Path.GetFileName(StripQuery(url)), type);
            bundle.Unload(false);
        }
        if (asset != null)
        {
            // The object is named after the file without its extension (block_1.0 for
            // Configs/block_1.0.txt). Only non-null results are cached.
            asset.name = Path.GetFileNameWithoutExtension(StripQuery(url));
            _assets[key] = asset;
        }
        return asset;
    }
    #endregion

    public override void OnDestroy()
    {
        base.OnDestroy();
        _assets.Clear();
        AbstractResourceLoader.ClearPool();
    }
}
