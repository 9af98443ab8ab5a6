/*
 * Shared loader that fetches a URL with Unity's WWW inside a coroutine on ResourceManager, copying
 * progress every frame. A non-empty error string reports failure through OnFinish(null); otherwise
 * the WWW object itself is the result. DoDispose disposes the WWW before the base cleanup.
 */
using System.Collections;
using UnityEngine;
using XLua;

/// <summary>
/// WWW加载器（http://、file://），结果为WWW
/// </summary>
[LuaCallCSharp]
public class WWWLoader : AbstractResourceLoader
{
    public WWW Www { get; private set; }

    public static WWWLoader Load(string url, LoaderDelgate callback = null)
    {
        return AutoNew<WWWLoader>(url, callback);
    }

    protected override void Init(string url, params object[] args)
    {
        base.Init(url, args);
        SingletonMono<ResourceManager>.Instance.StartCoroutine(CoLoad(url));
    }

    private IEnumerator CoLoad(string url)
    {
        Www = new WWW(url);
        while (!Www.isDone)
        {
            Progress = Www.progress;
            yield return null;
        }
        if (!string.IsNullOrEmpty(Www.error))
        {
            Log.Warning("[WWWLoader]Error: {0} {1}", url, Www.error);
            // Because the result is null, the loader completes with IsError set, and the next
            // AutoNew for this URL builds a fresh loader.
            OnFinish(null);
        }
        else
        {
            OnFinish(Www);
        }
    }

    protected override void DoDispose()
    {
        if (Www != null)
        {
            Www.Dispose();
            Www = null;
        }
        base.DoDispose();
    }
}
