/*
 * Keeps one shared, reference-counted loader per concrete loader type and URL. AutoNew either
 * returns the stored loader, adding a reference and a callback, or creates one and calls Init,
 * where a subclass starts its work and later reports through OnFinish. OnFinish records the
 * result, treating null as an error, and DoCallback runs the queued callbacks once. Release lowers
 * the count; at zero, or when forced, ForceRelease drops the map entry and marks the loader for
 * disposal. Disposal happens at once if loading has completed or disposal is forced, and otherwise
 * after OnFinish delivers its callbacks.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 资源加载器基类：同类型同地址的加载器共用（引用计数），加载完成后回调，引用为0时释放
/// </summary>
[LuaCallCSharp]
public abstract class AbstractResourceLoader
{
    /// <summary>
    /// Map from concrete loader type to URL to live loader. Entries are added by AutoNew, except
    /// with forceCreateNew, and removed by ForceRelease only when the stored loader is the one
    /// being released.
    /// </summary>
    private static Dictionary<Type, Dictionary<string, AbstractResourceLoader>> _loadersPool = new Dictionary<Type, Dictionary<string, AbstractResourceLoader>>();

    /// <summary>
    /// 释放的加载器数，累计到一定数量后回收内存
    /// </summary>
    private static int _releasedCount = 0;
    /// <summary>
    /// DoDispose increments _releasedCount, and CheckGcCollect compares it with this value: after
    /// 30 disposals the next check resets the counter to 0 and runs GC.Collect.
    /// </summary>
    private const int GC_RELEASED_COUNT = 30;

    /// <summary>
    /// Callbacks wait here only while loading is unfinished; once completed, AddCallback invokes
    /// new callbacks directly instead.
    /// </summary>
    private List<LoaderDelgate> _callbacks = new List<LoaderDelgate>();
    private string _desc = string.Empty;

    public event Action DisposeEvent;

    public event Action<string> SetDescEvent;

    public object ResultObject { get; set; }

    public bool IsCompleted { get; set; }

    public bool IsError { get; set; }

    public virtual string AsyncMessage
    {
        get { return null; }
    }

    /// <summary>
    /// 供协程等待的结果
    /// </summary>
    public object AsyncResult
    {
        get { return ResultObject; }
    }

    public bool IsSuccess
    {
        // A released loader reports failure even if its load worked, because IsReadyDisposed is
        // part of the test.
        get { return !IsError && ResultObject != null && !IsReadyDisposed; }
    }

    public float FinishUsedTime
    {
        // Before completion this measures time elapsed so far; for example, Init at 2.0 s and a
        // read at 2.5 s gives 0.5.
        get { return (IsCompleted ? FinishTiming : Time.realtimeSinceStartup) - InitTiming; }
    }

    public int RefCount { get; private set; }

    public string Url { get; private set; }

    public virtual float Progress { get; protected set; }

    public string Desc
    {
        get { return _desc; }
        set
        {
            _desc = value;
            if (SetDescEvent != null)
            {
                SetDescEvent(value);
            }
        }
    }

    public float InitTiming { get; set; }

    public float FinishTiming { get; set; }

    /// <summary>
    /// 引用已为0，等待加载完成后释放
    /// </summary>
    protected bool IsReadyDisposed { get; private set; }

    /// <summary>
    /// 是否立即释放（非延迟）
    /// </summary>
    protected bool IsBeenReleaseNow { get; private set; }

    public static Dictionary<string, AbstractResourceLoader> GetTypeDict(Type type)
    {
        Dictionary<string, AbstractResourceLoader> dict;
        // Each loader type gets its own URL dictionary, created on first use, so the same URL can
        // have one loader per type.
        if (!_loadersPool.TryGetValue(type, out dict))
        {
            dict = new Dictionary<string, AbstractResourceLoader>();
            _loadersPool.Add(type, dict);
        }
        return dict;
    }

    /// <summary>
    /// 释放的加载器够多时回收内存
    /// </summary>
    public static void CheckGcCollect()
    {
        if (_releasedCount >= GC_RELEASED_COUNT)
        {
            _releasedCount = 0;
            GC.Collect();
        }
    }

    /// <summary>
    /// 取得（或新建）同地址的加载器，引用加一；出错完成的加载器不再共用，重新加载
    /// </summary>
    protected static T AutoNew<T>(string url, LoaderDelgate callback = null, bool forceCreateNew = false, params object[] initArgs) where T : AbstractResourceLoader, new()
    {
        Dictionary<string, AbstractResourceLoader> dict = GetTypeDict(typeof(T));
        AbstractResourceLoader loader;
        // A new loader is made when forced, when none is stored, or when the stored one completed
        // with an error, so a failed URL is retried rather than shared. A forced loader is never
        // stored, so releasing it cannot remove the shared entry.
        if (forceCreateNew || !dict.TryGetValue(url, out loader) || (loader.IsCompleted && loader.IsError))
        {
            loader = new T();
            if (!forceCreateNew)
            {
                dict[url] = loader;
            }
            // The reference and callback are registered before Init, so a subclass that finishes
            // inside Init still reaches this caller.
            loader.RefCount++;
            loader.AddCallback(callback);
            loader.Init(url, initArgs);
        }
        else
        {
            // Reusing a loader that has already completed makes AddCallback invoke the callback
            // immediately with the stored outcome.
            loader.RefCount++;
            loader.AddCallback(callback);
        }
        return (T)loader;
    }

    /// <summary>
    /// 清空所有共用的加载器（宿主销毁时）
    /// </summary>
    public static void ClearPool()
    {
        // Only the map is emptied; loaders keep their reference counts and are neither released
        // nor disposed.
        _loadersPool.Clear();
    }

    /// <summary>
    /// 加载完成时回调，已完成则立即回调
    /// </summary>
    public void AddCallback(LoaderDelgate callback)
    {
        if (callback == null)
        {
            return;
        }
        if (IsCompleted)
        {
            // A completed but released loader answers with false and a null result.
            callback(IsSuccess, IsReadyDisposed ? null : ResultObject);
        }
        else
        {
            _callbacks.Add(callback);
        }
    }

    protected virtual void Init(string url, params object[] args)
    {
        Url = url;
        // InitTiming is the start point used by FinishUsedTime.
        InitTiming = Time.realtimeSinceStartup;
        ResultObject = null;
        IsCompleted = false;
        IsError = false;
        IsReadyDisposed = false;
        Progress = 0;
    }

    protected virtual void OnFinish(object resultObj)
    {
        ResultObject = resultObj;
        FinishTiming = Time.realtimeSinceStartup;
        // A null result marks an error, and Progress becomes 1 only on success. IsCompleted is set
        // before callbacks run, so callbacks that add further callbacks are invoked immediately.
        IsError = resultObj == null;
        Progress = IsSuccess ? 1 : 0;
        IsCompleted = true;
        // A loader released while still loading still notifies its waiters, with false and null,
        // and DoCallback then disposes it.
        DoCallback(IsSuccess, IsReadyDisposed ? null : ResultObject);
    }

    protected void DoCallback(bool isOk, object resultObj)
    {
        // The list is copied and cleared before invoking, so each callback runs exactly once even
        // if a callback changes the list.
        LoaderDelgate[] callbacks = _callbacks.ToArray();
        _callbacks.Clear();
        for (int i = 0; i < callbacks.Length; i++)
        {
            callbacks[i](isOk, resultObj);
        }
        // This is where deferred disposal happens for loaders released before they finished.
        if (IsReadyDisposed)
        {
            DoDispose();
        }
    }

    public void Release()
    {
        Release(false);
    }

    public void Release(bool bDispose)
    {
        Release(bDispose, false);
    }

    /// <summary>
    /// 引用减一，为0（或强制）时释放；未完成的等完成后释放
    /// </summary>
    public void Release(bool bDispose, bool bForce)
    {
        // For example, with two holders the first Release brings the count to 1 and nothing
        // happens; the second brings it to 0 and releases. bForce releases regardless of the
        // count.
        RefCount--;
        if (RefCount <= 0 || bForce)
        {
            // bDispose is recorded in IsBeenReleaseNow for subclasses to read.
            IsBeenReleaseNow = bDispose;
            // Disposal is immediate when bDispose or bForce is set; otherwise it waits for
            // completion.
            ForceRelease(true, bDispose || bForce);
        }
    }

    public void ForceRelease(bool bRemoveFromMap, bool bForceDispose)
    {
        RefCount = 0;
        if (bRemoveFromMap)
        {
            Dictionary<string, AbstractResourceLoader> dict = GetTypeDict(GetType());
            AbstractResourceLoader loader;
            // The entry is removed only if it still points to this loader, so a newer loader for
            // the same URL stays in the map.
            if (Url != null && dict.TryGetValue(Url, out loader) && loader == this)
            {
                dict.Remove(Url);
            }
        }
        IsReadyDisposed = true;
        // A loader still loading and not forced is only marked; DoCallback disposes it when
        // OnFinish arrives.
        if (IsCompleted || bForceDispose)
        {
            DoDispose();
        }
    }

    /// <summary>
    /// Ignores the reference count and disposes now, even mid-load.
    /// </summary>
    public void ForceDispose()
    {
        ForceRelease(true, true);
    }

    /// <summary>
    /// Subclasses override this to free their own resources and then call the base.
    /// </summary>
    protected virtual void DoDispose()
    {
        if (DisposeEvent != null)
        {
            DisposeEvent();
            // Handlers are cleared after firing, so each subscriber is notified once.
            DisposeEvent = null;
        }
        _callbacks.Clear();
        ResultObject = null;
        _releasedCount++;
    }
}
