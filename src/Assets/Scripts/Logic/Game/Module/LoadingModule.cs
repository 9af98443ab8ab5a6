/*
 * Loads the scene for Global.mapID and drives LoadingPanel's progress bar while it does. OnInit
 * schedules CheckTargetScene after a short delay. CheckTargetScene reads the map config and then
 * either loads the scene directly (editor assets) or fetches its bundle through ResourceManager,
 * retrying on failure. DelayLoadScene then releases the listed resources and starts the async
 * scene load. Update mirrors bundle progress until that first load completes, after which
 * LoadAsyncSceneImpl owns the bar, runs the preloads and dispatches SCENE_LOADED at 100.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using XLua;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

[Hotfix]
[LuaCallCSharp]
public class LoadingModule : Module, ILifeUpdate
{
    private AbstractResourceLoader assetLoader;
    private float progress;
    private string unity_scene;
    private string sceneUrl;
    private ConfigMapInfoStruct mapInfo;
    private float sceneSize;
    private object[] loadingParam;
    private bool isNetDownload;
    private bool firstLoadComplete;
    private bool downloading = true;
    /// <summary>
    /// Share of the bar given to a local bundle load. OnInit reseeds it to 40..59, since the
    /// integer Random.Range excludes its upper bound.
    /// </summary>
    private int randomProValue = 50;

    private const int RETRY_MAX = 5;
    /// <summary>
    /// Static, so the count outlives module instances; CheckTargetScene resets it to 0 before the
    /// first attempt.
    /// </summary>
    private static int retryCount;

    /// <summary>
    /// Evaluated when the module object is constructed, so LuaFunction.require must already be set
    /// at that point.
    /// </summary>
    private XLua.LuaTable sizeCfg = LuaFunction.require.Invoke("Configs/map/scene_size");

    /// <summary>
    /// MainModule sets this to false on each init; while it is true, LoadAsyncSceneImpl skips the
    /// shared preload groups.
    /// </summary>
    public static bool isInit = false;

    protected override void OnInit()
    {
        randomProValue = UnityEngine.Random.Range(40, 60);

        loadingParam = new object[2];
        SetProgress(0);

        SingletonMono<TimeManager>.Instance.AddDelayOnce("LoadingModule.OnInit", 0.05f, CheckTargetScene);
    }

    private void CheckTargetScene(params object[] args)
    {
        mapInfo = ConfigUtil.Get<ConfigMapInfoStruct>(Global.mapID.ToString());
        // A missing map config raises an alert whose confirm and cancel actions both quit the
        // game.
        if (mapInfo == null)
        {
            string msg = "场景不存在：" + Global.mapID;
            Log.Debug(msg);
            GameCommand.Alert(msg, GameCommand.QuitGame, GameCommand.QuitGame);
            return;
        }
        unity_scene = mapInfo.unity_scene;
        try
        {
            sceneSize = sizeCfg.GetInPath<float>(StringUtil.Concat(unity_scene, ".size"));
        }
        catch (System.Exception)
        {
            Debug.LogError("场景大小配置找不到:" + unity_scene);
            sceneSize = 5138;
        }
        // The configured size is divided by 1000 and shown with one decimal; for example, the
        // fallback 5138 becomes 5.138 and displays as "5.1".
        sceneSize = sceneSize / 1000.0f;

        if (!EditorConfig.isEditorAssets)
        {
            firstLoadComplete = false;
            sceneUrl = StringUtil.Concat("scenes/", unity_scene, ".unity");
            // A bundle not present locally is treated as a network download, so the bar shows the
            // download percentage plus the size instead of the scaled share.
            isNetDownload = !ResourceManager.Exists(sceneUrl);
            retryCount = 0;
            TryDownload();
        }
        else
        {
            LoadAsyncScene();
        }
    }

    public void Update(float deltaTime)
    {
        if (assetLoader != null && !firstLoadComplete)
        {
            if (isNetDownload)
            {
                if (downloading)
                {
                    SetProgress((int)(assetLoader.Progress * 100.0f), sceneSize);
                }
            }
            else
            {
                // Local load: the bar runs from 0 to randomProValue; for example, Progress 0.5
                // with a value of 50 shows 25.
                SetProgress((float)(int)(assetLoader.Progress * randomProValue));
            }
        }
    }

    private void TryDownload()
    {
        // Allows RETRY_MAX load attempts in total; after that the bundle is released and the
        // relogin panel is shown instead.
        if (retryCount >= RETRY_MAX)
        {
            ResourceManager.Release(sceneUrl, true, false);
            Debug.LogError("加载场景异常");
            Singleton<UIManager>.Instance.ShowPanel("ReloginPanel");
            return;
        }
        retryCount += 1;
        assetLoader = ResourceManager.LoadAsync(sceneUrl, OnResDownloaded, LoaderLocation.Auto, false, false);
    }

    private void OnResDownloaded(bool isOk, object resultObject)
    {
        // The callback can arrive after this module was uninstalled; it is ignored then.
        if (!ModuleManager.IsModuleExist(ModuleType.LoadingModule)) { return; }

        if (isOk)
        {
            if (isNetDownload)
            {
                SetProgress(100, sceneSize);
                // Holds the bar at 100% for one second before the scene load starts.
                SingletonMono<TimeManager>.Instance.AddDelay("LoadingModule.OnResDownloaded", 1.0f, DelayLoadScene, 1);
            }
            else
            {
                DelayLoadScene();
            }
        }
        else
        {
            if (assetLoader != null)
            {
                assetLoader.Release(true);
                assetLoader = null;
            }
            // On failure, the retry message appears after 2 s and download progress updates are
            // paused; the actual retry happens after 4 s.
            SingletonMono<TimeManager>.Instance.AddDelay("LoadingModule.OnResDownloaded", 2.0f, DelayTryDownload1, 1);
            SingletonMono<TimeManager>.Instance.AddDelay("LoadingModule.OnResDownloaded", 4.0f, DelayTryDownload, 1);
        }
    }

    private void DelayTryDownload1(params object[] param)
    {
        SingletonMono<TimeManager>.Instance.RemoveDelay(DelayTryDownload1);
        downloading = false;
        Singleton<UIManager>.Instance.ShowPanel("LoadingPanel", "네트워크 이상, 다운로드 재시도 중");
    }

    private void DelayTryDownload(params object[] param)
    {
        downloading = true;
        SingletonMono<TimeManager>.Instance.RemoveDelay(DelayTryDownload);
        TryDownload();
    }

    private void DelayLoadScene(params object[] param)
    {
        // Stops Update from overwriting the bar, which LoadAsyncSceneImpl drives from here on.
        firstLoadComplete = true;
        // A fresh array drops the size string in slot 1, so later panel updates carry only the
        // percentage.
        loadingParam = new object[2];
        ReleaseResource();
        LoadAsyncScene();
    }

    private void LoadAsyncScene()
    {
        AsyncOperation ao = SceneManager.LoadSceneAsync(unity_scene);
        // The coroutine is hosted on TimeManager because Module is not a MonoBehaviour.
        SingletonMono<TimeManager>.Instance.StartCoroutine(LoadAsyncSceneImpl(ao));
    }

    IEnumerator LoadAsyncSceneImpl(AsyncOperation ao)
    {
        // Bar milestones: with randomProValue 50, the bar steps to 60, then 70, then 75, and
        // finally 100, each ramp moving one percent per frame.
        int step1 = (int)(randomProValue + (100 - randomProValue) * 0.2f);
        // The two-argument SetProgress never updates progress, so after a network download this
        // ramp starts from the last one-argument value (0 from OnInit).
        yield return SingletonMono<TimeManager>.Instance.StartCoroutine(SetProgress((int)progress, step1));

        //其他预加载
        if (!isInit)
        {
            // 很多公用的资源在此加载
            yield return SingletonMono<PreloadManager>.Instance.StartCoroutine(SingletonMono<PreloadManager>.Instance.Preload(5));

            //主角
            if (Singleton<DataCenter>.Instance.simplePlayerData.career == 1)
            {
                // Career 1 picks preload group 2; any other career picks group 3.
                yield return SingletonMono<PreloadManager>.Instance.StartCoroutine(SingletonMono<PreloadManager>.Instance.Preload(2));
            }
            else
            {
                yield return SingletonMono<PreloadManager>.Instance.StartCoroutine(SingletonMono<PreloadManager>.Instance.Preload(3));
            }
            yield return SingletonMono<PreloadManager>.Instance.StartCoroutine(SingletonMono<PreloadManager>.Instance.Preload(4));
            yield return SingletonMono<PreloadManager>.Instance.StartCoroutine(SingletonMono<PreloadManager>.Instance.Preload(7));

            isInit = true;
        }

        int step2 = (int)(randomProValue + (100 - randomProValue) * 0.4f);
        yield return SingletonMono<TimeManager>.Instance.StartCoroutine(SetProgress((int)progress, step2));
        // The boss preload is started but not awaited.
        SingletonMono<PreloadManager>.Instance.PreloadBoss(mapInfo);

        step2 = (int)(randomProValue + (100 - randomProValue) * 0.5f);
        yield return SingletonMono<TimeManager>.Instance.StartCoroutine(SetProgress((int)progress, step2));

        ConfigMapPreloadStruct preloadCfg = ConfigUtil.Get<ConfigMapPreloadStruct>(Global.mapID.ToString());
        // Skipped when the map has no preload config or its monster array is empty.
        if (preloadCfg != null && preloadCfg.preload_monster_array.Length > 0)
        {
            yield return SingletonMono<PreloadManager>.Instance.StartCoroutine(
                SingletonMono<PreloadManager>.Instance.Preload(preloadCfg.preload_monster_array));
        }

        if (!string.IsNullOrEmpty(mapInfo.scene_hang))
		{
			string stroyName = "Story/" + mapInfo.scene_hang + ".prefab";
			// The story prefab is parented under the object at Root/guadian, named after
			// scene_hang, and given a Story component if it lacks one.
			GameObject go = ObjectUtil.CreateGameObject(stroyName, GameObject.Find("Root/guadian").transform, mapInfo.scene_hang);
			go.GetOrAddComponent<Story>();
		}

        // Waits until the async scene load reports completion.
        while (ao.progress < 1) { yield return null; }

        if (assetLoader != null)
        {
            Log.Debug("LoadingModule --> " + assetLoader.Url + " RefCount = " + assetLoader.RefCount);
            assetLoader.Release(true);
            assetLoader = null;
        }

        //完成之前再次释放AssetBundle
        yield return null;
        // Each release step gets its own frame.
        Singleton<UIManager>.Instance.AutoRelease();

        yield return null;
        Resources.UnloadUnusedAssets();

        yield return SingletonMono<TimeManager>.Instance.StartCoroutine(SetProgress((int)progress, 100));
        EventManager.Instance.DispatchEvent(GlobalEvent.Get("SCENE_LOADED"));
    }

    private void ReleaseResource()
    {
        if (RELEASE_LIST == null)
        {
            // Read once per module instance and cached. Lines are split after carriage returns are
            // stripped, so a trailing newline leaves an empty final entry, which is passed to
            // ResourceManager.Release as is.
            TextAsset ta = ResourceManager.Load<TextAsset>("Configs/resource_changescene_release.txt");
            RELEASE_LIST = ta.text.Replace("\r", string.Empty).Split('\n');
        }
        if (RELEASE_LIST == null) { return; }

        for (int i = 0, imax = RELEASE_LIST.Length; i < imax; i++)
        {
            if (RELEASE_LIST[i].StartsWith("panel:"))
            {
                // Only the text between the first and second colon is used as the panel name.
                Singleton<UIManager>.Instance.Release(RELEASE_LIST[i].Split(':')[1]);
            }
            else
            {
                ResourceManager.Release(RELEASE_LIST[i], true, true);
            }
        }
    }

    string[] RELEASE_LIST;

    IEnumerator SetProgress(int from, int to)
    {
        // Advances one percent per frame and calls the audio loading hook at each step; it does
        // nothing when from >= to. For example, going from 60 to 70 takes ten frames.
        while (from < to)
        {
            from++;
            SingletonMono<AudioManager>.Instance.OnLoading();

            SetProgress(from);
            yield return null;
        }
    }

    /// <summary>
    /// Leaves the progress field untouched.
    /// </summary>
    private void SetProgress(int progress, float loadSize)
    {
        loadingParam[0] = progress;
        loadingParam[1] = loadSize.ToString("F1");
        Singleton<UIManager>.Instance.ShowPanel("LoadingPanel", loadingParam);
    }

    private void SetProgress(float step)
    {
        // Truncates, so 24.9 is stored and shown as 24.
        progress  = (int)(step);
        loadingParam[0] = (int)progress;
        Singleton<UIManager>.Instance.ShowPanel("LoadingPanel", loadingParam);
    }

    public void OnReset()
    {
        // Releases the scene bundle by URL; sceneUrl is null after OnExit and is never set in
        // editor-assets mode.
        ResourceManager.Release(sceneUrl, true, false);
    }

    protected override void OnExit()
    {
        Singleton<UIManager>.Instance.HidePanel("LoadingPanel");

        sceneUrl = null;
        if (assetLoader != null)
        {
            assetLoader.Release(true);
            assetLoader = null;
        }
    }
}
