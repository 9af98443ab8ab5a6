/*
 * Shared asset loader. Load goes through AutoNew, passing the LoaderLocation as the only init
 * argument. Init starts a coroutine on the ResourceManager singleton, which passes the result of
 * ResourceManager.LoadAsset to OnFinish, where null counts as an error.
 */
using System.Collections;
using XLua;

/// <summary>
/// 资源加载器：异步加载一个资源（预制体、文本等），结果为UnityEngine.Object
/// </summary>
[LuaCallCSharp]
public class AssetFileLoader : AbstractResourceLoader
{
    public static AssetFileLoader Load(string url, LoaderDelgate callback = null, LoaderLocation location = LoaderLocation.Auto)
    {
        return AutoNew<AssetFileLoader>(url, callback, false, location);
    }

    protected override void Init(string url, params object[] args)
    {
        base.Init(url, args);
        // args[0] must be a LoaderLocation; Load always supplies it.
        SingletonMono<ResourceManager>.Instance.StartCoroutine(CoLoad(url, (LoaderLocation)args[0]));
    }

    private IEnumerator CoLoad(string url, LoaderLocation location)
    {
        // Waiting one frame means Load always returns a loader that has not completed yet.
        yield return null;
        OnFinish(ResourceManager.LoadAsset(url, typeof(UnityEngine.Object), location));
    }
}
