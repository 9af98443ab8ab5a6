/*
 * Loads assets by url through ResourceManager and caches each loaded original in a static pool
 * keyed by the url lowercased with EditorConfig.AssetBundleExt appended. The six Load wrappers all
 * funnel into LoadAsset and differ only in whether the result is cloned with Instantiate and
 * whether priority is forced to Sync. Sync requests load at once and return the object. Other
 * requests start at most one asynchronous load per in-flight key and deliver results only through
 * callbacks. In-flight keys are tracked either in a dictionary of chained callbacks or in a
 * dictionary holding the latest custom parameter. DestroyAsset, HasCache and GetCache reach the
 * pool through the same key normalization.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using XLua;

/// <summary>
/// 资源加载器
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public class AssetLoader
{
    /// <summary>
    /// 加载资源的回调函数,参数1:成功与否,参数2:加载对象,参数3:自定义参数（用于保持体验的一致性，例如加载物品图片就有可能需要多个不确定的位置保持可用）
    /// </summary>
    [CSharpCallLua]
    public delegate void AssetLoadCallback(bool isOk, UnityEngine.Object asset, object customParam = null);

    /// <summary>
    /// 资源加载池
    /// </summary>
    private static Dictionary<string, object> _Pool = new Dictionary<string, object>();

    /// <summary>
    /// 正在加载中的回调
    /// </summary>
    private static Dictionary<string, AssetLoadCallback> _LoadingCallbackDict = new Dictionary<string, AssetLoadCallback>();

    /// <summary>
    /// 正在加载中的参数，该方式为回调时使用最新的参数，因此只用于保持体验一致的情况下（若回调中不使用参数或者多次回调可能产生错误，因此若allowMultiCall为true，则multiParam不生效）
    /// </summary>
    private static Dictionary<string, object> _LoadingParamDict = new Dictionary<string, object>();

    /// <summary>
    /// 加载资源
    /// </summary>
    /// <param name="url">资源地址</param>
    /// <param name="callback">资源加载成功后的回调</param>
    /// <param name="priority">资源加载优先级（注意：高优先级的资源加载会中断低优先级的加载）</param>
    /// <param name="customParam">传递给回调的自定义参数</param>
    /// <param name="allowMultiCallback">同步异步如果url有重叠允许每个应用生效（如果false则为最后一个回调生效）</param>
    /// <returns>加载成功后的对象（用于Sync同步加载）</returns>
    public static GameObject LoadHolder(string url, AssetLoadCallback callback, AssetLoadPriority priority = AssetLoadPriority.Mid, object customParam = null, bool allowMultiCallback = true)
    {
        // Passes clone as false, so the callback gets the pooled object itself rather than an
        // Instantiate copy; the Panel and GameObject variants pass true and each caller receives
        // its own copy.
        return LoadAsset<GameObject>(url, callback, false, priority, customParam, allowMultiCallback);
    }

    /// <summary>
    /// 强制同步加载
    /// </summary>
    /// <param name="url"></param>
    /// <param name="callback"></param>
    /// <param name="customParam"></param>
    /// <param name="allowMultiCallback"></param>
    /// <returns></returns>
    public static GameObject LoadHolderSync(string url, AssetLoadCallback callback, object customParam = null, bool allowMultiCallback = true)
    {
        return LoadAsset<GameObject>(url, callback, false, AssetLoadPriority.Sync, customParam, allowMultiCallback);
    }

    public static GameObject LoadPanel(string url, AssetLoadCallback callback, AssetLoadPriority priority = AssetLoadPriority.Mid, object customParam = null, bool allowMultiCallback = true)
    {
        return LoadAsset<GameObject>(url, callback, true, priority, customParam, allowMultiCallback);
    }

    public static GameObject LoadPanelSync(string url, AssetLoadCallback callback = null, object customParam = null, bool allowMultiCallback = true)
    {
        return LoadAsset<GameObject>(url, callback, true, AssetLoadPriority.Sync, customParam, allowMultiCallback);
    }

    public static GameObject LoadGameObject(string url, AssetLoadCallback callback = null, AssetLoadPriority priority = AssetLoadPriority.Mid, object customParam = null, bool allowMultiCallback = true)
    {
        return LoadAsset<GameObject>(url, callback, true, priority, customParam, allowMultiCallback);
    }

    public static GameObject LoadGameObjectSync(string url, AssetLoadCallback callback = null, object customParam = null, bool allowMultiCallback = true)
    {
        return LoadAsset<GameObject>(url, callback, true, AssetLoadPriority.Sync, customParam, allowMultiCallback);
    }

    /// <summary>
    /// 加载资源
    /// </summary>
    private static T LoadAsset<T>(string url, AssetLoadCallback callback, bool clone, AssetLoadPriority priority, object customParam, bool allowMultiCallback) where T : UnityEngine.Object
    {
        //检查资源地址（默认添加AssetBundle后缀）
        string key = url.ToLower();
        // Normalizes the key: "UI/Bag" becomes "ui/bag" followed by the extension, and a url
        // already ending in it is only lowercased, so differently cased urls share one pool entry.
        if (!key.EndsWith(EditorConfig.AssetBundleExt))
        {
            key = StringUtil.Concat(key, EditorConfig.AssetBundleExt);
        }

        //若已加载过则直接返回
        object inst = null;
        // A cache hit never starts a load; an entry that is null or reported destroyed is dropped
        // from the pool and the callback is told of failure.
        if (_Pool.TryGetValue(key, out inst))
        {
            //若对象已经被内存回收，直接返回空
            if (inst == null || ObjectUtil.IsDestroy(inst as UnityEngine.Object))
            {
                if (_Pool.ContainsKey(key))
                {
                    _Pool.Remove(key);
                }
                if (callback != null)
                {
                    callback(false, null, customParam);
                }
            }
            else
            {
                //克隆一份
                UnityEngine.Object go = clone ? GameObject.Instantiate(inst as UnityEngine.Object) : inst as UnityEngine.Object;

                //执行回调
                if (callback != null)
                {
                    callback(true, go, customParam);
                }

                //若是强制加载，则返回实例（避免图片加载效果不一致的问题）
                if (priority == AssetLoadPriority.Sync)
                {
                    // Only Sync requests get the object as a return value; a non-Sync hit falls
                    // through to return null even though the callback has already received it.
                    return go as T;
                }
            }
        }
        else
        {
            //若是强制加载，则立即加载
            if (priority == AssetLoadPriority.Sync)
            {
                // Loads by the original url, not the normalized key; the key is used only for the
                // pool.
                inst = ResourceManager.Load(url);
                if (inst == null)
                {
                    if (_Pool.ContainsKey(key))
                    {
                        _Pool.Remove(key);
                    }
                    if (callback != null)
                    {
                        callback(false, null, customParam);
                    }
                    Log.Error("Sync Loading Error!!!");
                }
                else
                {
                    //资源池缓存加载的数据
                    if (!_Pool.ContainsKey(key))
                    {
                        _Pool.Add(key, inst);
                    }
                    //克隆一份，同步加载不允许多次回调，若多个地方调用有错误也只允许克隆一份，保证数据的一致性
                    UnityEngine.Object go = clone ? GameObject.Instantiate(inst as UnityEngine.Object) : inst as UnityEngine.Object;
                    if (callback != null)
                    {
                        callback(true, go, customParam);
                    }
                    return go as T;
                }
            }
            else
            {
                //异步回调字典
                LoaderDelgate loaderDelgate = null;
                // With allowMultiCallback, a request for a key already in flight is appended to
                // that key's callback chain and no second load is started.
                if (allowMultiCallback)
                {
                    //若正在加载中
                    if (_LoadingCallbackDict.ContainsKey(key))
                    {
                        if (callback != null)
                        {
                            _LoadingCallbackDict[key] += callback;
                        }
                        return null;
                    }
                    // A null callback adds no entry, so the key is not marked as loading and a
                    // later request for it starts its own load.
                    if (callback != null)
                    {
                        _LoadingCallbackDict.Add(key, callback);
                    }
                    // Runs when the async load finishes; it captures customParam from the call
                    // that started the load, so every chained callback receives that first
                    // caller's parameter.
                    loaderDelgate = (isOk, inst2) =>
                    {
                        if (isOk && inst2 != null)
                        {
                            if (!_Pool.ContainsKey(key))
                            {
                                _Pool.Add(key, inst2);
                            }
                            if (_LoadingCallbackDict.ContainsKey(key))
                            {
                                // Invokes each chained callback separately so that, when clone is
                                // true, each one gets its own Instantiate copy while the pool
                                // keeps the original.
                                Delegate[] delegates = _LoadingCallbackDict[key].GetInvocationList();
                                foreach (AssetLoadCallback d in delegates)
                                {
                                    d(true, clone ? GameObject.Instantiate(inst2 as UnityEngine.Object) : inst2 as UnityEngine.Object, customParam);
                                }
                            }
                        }
                        else
                        {
                            if (_Pool.ContainsKey(key))
                            {
                                _Pool.Remove(key);
                            }
                            if (_LoadingCallbackDict.ContainsKey(key))
                            {
                                // On failure the whole chain is invoked once, with false and a
                                // null asset.
                                _LoadingCallbackDict[key](false, null, customParam);
                            }
                        }
                        // The in-flight entry is cleared only after the callbacks run, so the next
                        // request for the key either hits the pool or starts a new load.
                        if (_LoadingCallbackDict.ContainsKey(key))
                        {
                            _LoadingCallbackDict.Remove(key);
                        }
                    };
                }
                //根据参数处理
                else
                {
                    //若正在加载中
                    if (_LoadingParamDict.ContainsKey(key))
                    {
                        // Without allowMultiCallback, a repeat request while loading only replaces
                        // the stored parameter and its own callback is discarded; e.g. A starts
                        // with p1 and B arrives with p2, then A's callback runs with p2.
                        _LoadingParamDict[key] = customParam;
                        return null;
                    }

                    _LoadingParamDict.Add(key, customParam);
                    loaderDelgate = (isOk, inst2) =>
                    {
                        if (isOk && inst2 != null)
                        {
                            if (!_Pool.ContainsKey(key))
                            {
                                _Pool.Add(key, inst2);
                            }
                            if (callback != null)
                            {
                                // Reads the parameter from the dictionary at completion rather
                                // than using the captured customParam, which is how the latest
                                // request's parameter wins.
                                callback(true, clone ? GameObject.Instantiate(inst2 as UnityEngine.Object) : inst2 as UnityEngine.Object, _LoadingParamDict[key]);
                            }
                        }
                        else
                        {
                            if (_Pool.ContainsKey(key))
                            {
                                _Pool.Remove(key);
                            }
                            if (callback != null)
                            {
                                callback(false, null, _LoadingParamDict[key]);
                            }
                        }
                        if (_LoadingParamDict.ContainsKey(key))
                        {
                            _LoadingParamDict.Remove(key);
                        }
                    };
                }
                // Starts the load with the raw url; results arrive only through loaderDelgate, and
                // this call returns null.
                ResourceManager.LoadAsync(url, loaderDelgate);
            }
        }
        return null;
    }

    /// <summary>
    /// 销毁
    /// </summary>
    public static void DestroyAsset(string url)
    {
        string key = url.ToLower();
        if (!key.EndsWith(EditorConfig.AssetBundleExt))
        {
            key = StringUtil.Concat(key, EditorConfig.AssetBundleExt);
        }
        // Only the pooled object is passed to Destroy; copies made by Instantiate are separate
        // objects and are not touched here.
        if (_Pool.ContainsKey(key))
        {
            UnityEngine.Object inst = _Pool[key] as UnityEngine.Object;
            if (inst != null && !ObjectUtil.IsDestroy(inst))
            {
                GameObject.Destroy(inst);
            }
            _Pool.Remove(key);
        }
    }

    /// <summary>
    /// 是否命中缓存
    /// </summary>
    public static bool HasCache(string url)
    {
        string key = url.ToLower();
        if (!key.EndsWith(EditorConfig.AssetBundleExt))
        {
            key = StringUtil.Concat(key, EditorConfig.AssetBundleExt);
        }
        // A key mapped to a null or destroyed object counts as a miss even though it is still in
        // the pool.
        return _Pool.ContainsKey(key) && _Pool[key] != null && !ObjectUtil.IsDestroy(_Pool[key] as UnityEngine.Object);
    }

    /// <summary>
    /// 获取缓存
    /// </summary>
    public static T GetCache<T>(string url) where T : UnityEngine.Object
    {
        string key = url.ToLower();
        if (!key.EndsWith(EditorConfig.AssetBundleExt))
        {
            key = StringUtil.Concat(key, EditorConfig.AssetBundleExt);
        }
        // key is already normalized, so the normalization inside HasCache leaves it unchanged.
        if (HasCache(key))
        {
            return _Pool[key] as T;
        }
        return null;
    }
}
