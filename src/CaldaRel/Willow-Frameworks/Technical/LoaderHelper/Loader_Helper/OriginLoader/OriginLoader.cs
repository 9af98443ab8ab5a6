/*
 * Loads one file as text, a texture, an asset bundle, an audio clip, a font or raw bytes, and
 * hands it to callbacks wrapped in an OriginLoaderParam together with the caller's custom args.
 * Load passes the request to AutoNew, and Init then starts the CoLoad coroutine on the
 * ResourceManager singleton. CoLoad reads local files directly when the mode is synchronous and
 * the path resolves to a non-web type; every other request goes through a WWWLoader, and its
 * progress is mirrored while it runs. Both paths decode the data in a HandleResource overload, and
 * every outcome, failures included, ends in OnFinish.
 */
using System;

using UnityEngine;

using XLua;

using Object = UnityEngine.Object;
using System.Collections;

[LuaCallCSharp(GenFlag.No), Hotfix(HotfixFlag.Stateless)]
public class OriginLoader : AbstractResourceLoader
{
    #region Attribute
    /// <summary>
    /// Kept so DoDispose can release the web request.
    /// </summary>
    private WWWLoader _wwwLoader;
    private LoadFileType _fileType;
    /// <summary>
    /// Written by ResourceManager.GetFullPath through an out parameter, and may be overwritten by
    /// TryGetHttpPath for network file types.
    /// </summary>
    private string _fullUrl;
    private object[] _customArgs;
    #endregion

    #region Public Method
    public OriginLoader()
    {
    }

    /// <summary>
    /// 资源加载
    /// </summary>
    /// <param name="path">路径</param>
    /// <param name="loaderMode">A加载模式：sync,async</param>
    /// <param name="location">B加载位置：on local computer,on the server</param>
    /// <param name="fileType">加载文件类型</param>
    /// <param name="args">自定义回调传递参数：如果为回调函数OnSuccessed(object target, string assetsPath, object asset, object[] args)</param>
    /// <returns></returns>
    public static OriginLoader Load(string path, LoaderMode loaderMode, LoaderLocation location, LoadFileType fileType, params object[] args)
    {
        // The four trailing arguments become args[0] to args[3] in Init, so their order must match
        // the casts there.
        return AutoNew<OriginLoader>(path, null, false, loaderMode, location, fileType, args);
    }

    #endregion

    #region Abstract
    protected override void Init(string url, params object[] args)
    {
        // The base call runs before the casts because CoLoad relies on Url and on the fields set
        // here.
        base.Init(url, args);
        var loaderMode = (LoaderMode)args[0];
        var location = (LoaderLocation)args[1];
        _fileType = (LoadFileType)args[2];
        _customArgs = (object[])args[3];
        //开始协程
        SingletonMono<ResourceManager>.Instance.StartCoroutine(CoLoad(url, loaderMode, location));
    }

    #endregion

    #region Private Method
    private IEnumerator CoLoad(string url, LoaderMode loaderMode, LoaderLocation location)
    {
        // An unresolvable path yields EmptyPath. A failed load still finishes with a param whose
        // result is null, so callbacks fire and OnFinish marks the load as an error.
        var resPathType = ResourceManager.GetFullPath(url, loaderMode, out _fullUrl, location);
        //加载失败,并返回
        if (resPathType == ResourcePathType.EmptyPath)
        {
            if (UnityEngine.Debug.isDebugBuild)
                Log.Warning("[OriginLoader]Error Path: {0}", url);

            OnFinish(new OriginLoaderParam(this, Url, null, _customArgs));
            yield break;
        }

        object resultObject = null;
        // Local File Load
        if (loaderMode == LoaderMode.Sync && resPathType < ResourcePathType.WebPath)
        {
            byte[] bytes = null;
            if (resPathType == ResourcePathType.StreamPath)
            {
                // Streaming assets are read by the original url, while other local files use the
                // resolved _fullUrl.
                bytes = ResourceManager.LoadSyncFromStreamingAssets(url);
            }
            else
            {
                bytes = ResourceManager.ReadAllBytes(_fullUrl);
            }
            resultObject = HandleResource(bytes);
        }
        //Other load
        else
        {
            // Relies on enum order: types from NET_IMAGE onward are network types, so their URL is
            // re-resolved as an HTTP path.
            if (_fileType >= LoadFileType.NET_IMAGE)
            {
                ResourceManager.TryGetHttpPath(url, LoaderMode.Async, false, out _fullUrl);
            }
            _wwwLoader = WWWLoader.Load(_fullUrl);
            // Polls once per frame and copies the request's progress into this loader until the
            // request completes.
            while (!_wwwLoader.IsCompleted)
            {
                // 同步Progress
                Progress = _wwwLoader.Progress;
                yield return null;
            }
            if (!_wwwLoader.IsSuccess)
            {
                OnFinish(new OriginLoaderParam(this, Url, null, _customArgs));
                yield break;
            }
            resultObject = HandleResource(_wwwLoader.Www);
        }
        OnFinish(resultObject);
    }

    /// <summary>
    /// An exception leaves result null but still returns a param, so OnFinish reports an error
    /// rather than the coroutine failing.
    /// </summary>
    private object HandleResource(byte[] bytes)
    {
        object result = null;
        try
        {
            Object[] objs;
            AssetBundle bundle;
            switch (_fileType)
            {
                case LoadFileType.TEXT:
                    result = System.Text.Encoding.UTF8.GetString(bytes);
                    break;

                case LoadFileType.IMAGE:
                    // The 2x2 size is only a placeholder, because LoadImage resizes the texture to
                    // the image's own dimensions.
                    var texture2D = new Texture2D(2, 2);
                    texture2D.LoadImage(bytes);
                    // Compress(false) uses the lower-quality, faster compression mode.
                    texture2D.Compress(false);
                    result = texture2D;
                    break;

                case LoadFileType.UNITY3D:
                    result = AssetBundle.LoadFromMemory(bytes);
                    break;

                case LoadFileType.AUDIO:
                    // Takes the first AudioClip in the bundle and leaves result null if there is
                    // none.
                    bundle = AssetBundle.LoadFromMemory(bytes);
                    objs = bundle.LoadAllAssets();
                    for (var i = 0; i < objs.Length; i++)
                    {
                        if (objs[i] is AudioClip)
                        {
                            result = objs[i] as AudioClip;
                            break;
                        }
                    }
                    //卸载它自己
                    bundle.Unload(false);
                    // Unload(false) frees the bundle but keeps loaded assets, so the returned clip
                    // stays usable.
                    break;

                case LoadFileType.FONT:
                    // The font is taken from the first Transform asset found in the bundle.
                    bundle = AssetBundle.LoadFromMemory(bytes);
                    objs = bundle.LoadAllAssets();
                    for (int i = 0; i < objs.Length; i++)
                    {
                        if (objs[i] is Transform)
                        {
                            result = (objs[i] as Transform).GetComponent<Font>();
                            break;
                        }
                    }
                    //卸载它自己
                    bundle.Unload(false);
                    break;

                case LoadFileType.BINARY:
                    result = bytes;
                    break;
            }
        }
        catch (Exception ex)
        {
            Log.Error("exception: " + ex.Message);
        }
        return new OriginLoaderParam(this, Url, result, _customArgs);
    }
    /// <summary>
    /// Each network file type shares a case with its local counterpart, so both decode the same way
    /// from the WWW response.
    /// </summary>
    private object HandleResource(WWW Www)
    {
        object result = null;
        try
        {
            Object[] objs;
            switch (_fileType)
            {
                case LoadFileType.IMAGE:
                case LoadFileType.NET_IMAGE:
                    var texture2D = Www.texture;
                    texture2D.Compress(false);
                    result = texture2D;
                    break;

                case LoadFileType.TEXT:
                case LoadFileType.NET_TEXT:
                    // Text fetched over the web is trimmed, unlike text read from local bytes.
                    result = Www.text.Trim();
                    break;

                case LoadFileType.UNITY3D:
                case LoadFileType.NET_UNITY3D:
                    result = Www.assetBundle;
                    break;

                case LoadFileType.BINARY:
                case LoadFileType.NET_BINARY:
                    result = Www.bytes;
                    break;

                case LoadFileType.AUDIO:
                case LoadFileType.NET_AUDIO:
                    objs = Www.assetBundle.LoadAllAssets();
                    for (var i = 0; i < objs.Length; i++)
                    {
                        if (objs[i] is AudioClip)
                        {
                            result = objs[i] as AudioClip;
                            break;
                        };
                    }
                    //卸载它自己
                    Www.assetBundle.Unload(false);
                    break;

                case LoadFileType.FONT:
                case LoadFileType.NET_FONT:
                    objs = Www.assetBundle.LoadAllAssets();
                    for (int i = 0; i < objs.Length; i++)
                    {
                        if (objs[i] is Transform)
                        {
                            result = (objs[i] as Transform).GetComponent<Font>();
                            break;
                        }
                    }
                    //卸载它自己
                    Www.assetBundle.Unload(false);
                    break;

                // Reached by types with no case above, leaving result null, which OnFinish reports
                // as an error.
                default:
                    Debug.LogError("未处理的资源类型:" + _fileType);
                    break;
            }
        }
        catch (Exception ex)
        {
            Log.Error(Www.url + " exception: " + ex.Message);
        }
        return new OriginLoaderParam(this, Url, result, _customArgs);
    }

    #endregion

    #region Override
    protected override void OnFinish(object resultObj)
    {
        ResultObject = resultObj;
        // A loader that is about to be disposed passes null to its callbacks, and IsError then
        // becomes true.
        var resultObject = IsReadyDisposed ? null : ResultObject;
        FinishTiming = Time.realtimeSinceStartup;
        //{Field: isError}
        var loaderParam = resultObject as OriginLoaderParam;
        // Success means both a wrapper and a non-null payload. A wrapper holding null, as on
        // failure paths, counts as an error.
        IsError = loaderParam == null || loaderParam.resultObject == null;
        //{Field: progress}
        Progress = IsSuccess ? 1 : 0;
        //compeleted
        IsCompleted = true;
        // Runs last so callbacks see the final error, progress and completion state.
        DoCallback(IsSuccess, resultObject);
    }

    protected override void DoDispose()
    {
        if (_wwwLoader != null)
        {
            // Passes the loader's immediate-release flag through to the web request.
            _wwwLoader.Release(IsBeenReleaseNow);
            _wwwLoader = null;
        }
        _fullUrl = null;
        base.DoDispose();
    }
    #endregion
}
