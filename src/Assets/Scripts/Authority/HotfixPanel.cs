/*
 * Runs the start-up update check for the client and its resources. Start works out the platform
 * paths and launches ExtractLocalResource, and from there each stage starts the next from its load
 * callback or coroutine: copy bundled version files, fetch the version-limit table, compare client
 * versions, then resource versions, then download patches one version at a time. The stages share
 * the version fields, the static retryCount and versionLimitDict, and assetLoader, which Update
 * polls to drive the progress bar. A newer client build is unzipped and the app restarted;
 * otherwise patches are applied and MainModule is installed.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using XLua;
using ICSharpCode.SharpZipLib.Zip;
using System.Collections;



/// <summary>
/// Panel that holds the update state between asynchronous loader callbacks and coroutines.
/// </summary>
[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class HotfixPanel : UIPanel {

    /// <summary>
    /// Four-character tag written as the first 4 bytes of every version file this class writes;
    /// GetVersionNumber skips it when reading.
    /// </summary>
    public const string EXT = "sy3d";

    /// <summary>
    /// Attempt limit shared by all retrying stages through retryCount: attempts at counts 0 to 4
    /// run, and the fifth failure raises the count to 5 and stops.
    /// </summary>
    private const int RETRY_MAX = 5;

    /// <summary>
    /// The {0} placeholder is filled in place with the platform name in Start.
    /// </summary>
    private static string VERSION_LIMIT_NAME = "versionLimit_{0}.sy";

    /// <summary>
    /// Relative path of the client version file; Start replaces {0} with the platform in this
    /// static field itself.
    /// </summary>
    public static string VERSION_CLIENT_URL = "distribution/client_{0}.sy";

    /// <summary>
    /// Relative path of the resource version file; Start formats it with the platform like the
    /// client path.
    /// </summary>
    public static string VERSION_RES_URL = "distribution/res_{0}.sy";

    /// <summary>
    /// Built in Start from the server list root, provider, platform file name and a random number.
    /// </summary>
    public static string VERSION_LIMIT_URL;

    /// <summary>
    /// Persistent-storage target for the client version file, set in Start and written whenever the
    /// client version changes.
    /// </summary>
    private static string PersistentPath_VERSION_CLIENT_URL;

    /// <summary>
    /// Persistent-storage target for the resource version file, rewritten after each applied patch.
    /// </summary>
    private static string PersistentPath_VERSION_RES_URL;

    private Slider uiProgressBar;

    private Text uiLoadingText;

    private Text versionTxt;

    /// <summary>
    /// Loader of the download in flight; Update reads its Progress, and each callback sets it to
    /// null once its stage is done.
    /// </summary>
    private AbstractResourceLoader assetLoader;

    /// <summary>
    /// Loaders of patch zips mapped to their tip text; while the current loader is listed, Update
    /// shows the downloaded and total MB.
    /// </summary>
    private Dictionary<AbstractResourceLoader, string> tipsDict = new Dictionary<AbstractResourceLoader, string>();

    /// <summary>
    /// Patch version to zip size in bytes, parsed from the .zip.info file; until then it is null
    /// and Update shows the raw loader progress.
    /// </summary>
    private Dictionary<uint, uint> zipFileSizeDict;

    /// <summary>
    /// Newest remote resource version after the "res" cap is applied.
    /// </summary>
    private uint maxRemoteResVer;

    /// <summary>
    /// Resource version currently installed, read in ExtractLocalResource.
    /// </summary>
    private uint localResVer;

    /// <summary>
    /// Client version currently installed; 0 when no persistent version file exists.
    /// </summary>
    private uint localClientVer;

    /// <summary>
    /// Remote client version after the "client" cap is applied.
    /// </summary>
    private uint remoteClientVer;

    /// <summary>
    /// Patch version being downloaded or extracted; rises by one per patch.
    /// </summary>
    private uint loadingResVer;

    /// <summary>
    /// Bytes of patches already downloaded in this session.
    /// </summary>
    private uint progressLoadedSize;

    /// <summary>
    /// Sum of the sizes of all patches newer than localResVer.
    /// </summary>
    private uint progressTotalSize;

    private string platform;

    /// <summary>
    /// Divisor applied to byte sizes in the MB figures shown to the player.
    /// </summary>
    private const float HOTFIX_BY = 1;


    /// <summary>
    /// Fills in the static path templates, locates the UI children, and starts the update chain on
    /// the TimeManager singleton instead of this panel.
    /// </summary>
    void Start()
    {
        platform = ResourceUtil.GetPlatformName();
        VERSION_RES_URL = string.Format(VERSION_RES_URL, platform);
        VERSION_CLIENT_URL = string.Format(VERSION_CLIENT_URL, platform);
        VERSION_LIMIT_NAME = string.Format(VERSION_LIMIT_NAME, platform);
        // The random query value makes each request URL distinct.
        VERSION_LIMIT_URL = string.Format("{0}{1}/{2}?{3}", ServerVar.serverListRoot, SDKPlatform.Provider, VERSION_LIMIT_NAME, UnityEngine.Random.Range(0, int.MaxValue));
        ResourceManager.TryGetPersistentPath(VERSION_CLIENT_URL, LoaderMode.Sync, out PersistentPath_VERSION_CLIENT_URL);
        ResourceManager.TryGetPersistentPath(VERSION_RES_URL, LoaderMode.Sync, out PersistentPath_VERSION_RES_URL);
        uiProgressBar = transform.GetComponentInChildren<Slider>(true);
        uiLoadingText = transform.Find("LoadingTxt").GetComponent<Text>();
        versionTxt = transform.Find("VersionTxt").GetComponent<Text>();
        SingletonMono<TimeManager>.Instance.StartCoroutine(ExtractLocalResource());
    }

    /// <summary>
    /// While a download is active, sets the progress bar each frame; across several patches the bar
    /// spans all of them instead of restarting for each zip.
    /// </summary>
    void Update()
    {
        if (assetLoader != null)
        {
            float percent = 0;
            if (zipFileSizeDict != null)
            {
                if (zipFileSizeDict.ContainsKey(loadingResVer))
                {
                    // Example: total 30 MB, 10 MB finished, current 20 MB zip at Progress 0.5
                    // gives (10 + 10) / 30 = 0.67.
                    percent = (progressLoadedSize + zipFileSizeDict[loadingResVer] * assetLoader.Progress) / progressTotalSize;
                }

                if (tipsDict.ContainsKey(assetLoader))
                {
                    //显示流量
                    float downloadMB = zipFileSizeDict[loadingResVer] * assetLoader.Progress / 1024 / 1024 / HOTFIX_BY;
                    float totalMB = zipFileSizeDict[loadingResVer] / 1024f / 1024f / HOTFIX_BY;
                    // Sizes under 0.1 MB are shown as 0.1 MB so the total never reads 0.0MB.
                    totalMB = totalMB < 0.1f ? 0.1f : totalMB;
                    string downStr = downloadMB.ToString("f1") + "MB";
                    string totalStr = totalMB.ToString("f1") + "MB";
                    string normalTip = "최신버전 다운로드 중...(" + downStr + "/" + totalStr + ")";
                    ShowTip(normalTip);
                }
            }
            else
            {
                percent = assetLoader.Progress;
            }
            uiProgressBar.value = percent;
        }
    }

    /// <summary>
    /// Extracts the local resource.
    /// 释放本地资源文件
    /// </summary>
    IEnumerator ExtractLocalResource()
    {
        // When the build's own client version is newer than the persistent one, clears the old
        // assembly and bundles and copies both version files from StreamingAssets, then reads the
        // resource version and starts the remote check.
        ShowTip("버전 확인 중...");
        yield return StartCoroutine(SmoothProgress(10, 1, 0)); //进度条假装冲一下
        //版本文件
        byte[] streamAssetsClientBytes = ResourceManager.LoadSyncFromStreamingAssets(VERSION_CLIENT_URL);
        //StreamingAssets里的版本文件
        uint streamAssetsClientVer = GetVersionNumber(streamAssetsClientBytes);
        yield return StartCoroutine(SmoothProgress(50, 5)); //进度条假装冲一下
        localClientVer = 0;
        string persistentPath = null;
        bool persistentExists = ResourceManager.TryGetPersistentPath(VERSION_CLIENT_URL, LoaderMode.Sync, out persistentPath);
        if (persistentExists)
        {
            byte[] bytes = ResourceManager.ReadAllBytes(persistentPath);
            localClientVer = GetVersionNumber(bytes); //获取本地客户版版本
        }
        yield return StartCoroutine(SmoothProgress(80, 4)); //进度条假装冲一下
        // A fresh install has localClientVer 0, so any bundled version above 0 takes this branch.
        if (streamAssetsClientVer > localClientVer)
        {
            //删除客户端Assembly文件
            string assemblyPath = GetAssemblyFullPath();
            if (File.Exists(assemblyPath))
            {
                File.Delete(assemblyPath);
            }
            //删除Bundles，避免文件混乱
            string bundlePath = ResourceManager.PersistentPathWithoutProtocol + ResourceManager.BundlesPath;
            if (Directory.Exists(bundlePath))
            {
                Directory.Delete(bundlePath, true);
            }
            //版本更新
            localClientVer = streamAssetsClientVer;
            Util.CreateDirectory(PersistentPath_VERSION_CLIENT_URL);
            File.WriteAllBytes(PersistentPath_VERSION_CLIENT_URL, streamAssetsClientBytes);
            yield return StartCoroutine(SmoothProgress(96)); //进度条假装冲一下
            //释放资源版本文件
            Util.CreateDirectory(PersistentPath_VERSION_RES_URL);
            File.WriteAllBytes(PersistentPath_VERSION_RES_URL, ResourceManager.LoadSyncFromStreamingAssets(VERSION_RES_URL));
            yield return StartCoroutine(SmoothProgress(100)); //进度条假装冲一下
            ShowTip("초기화 완료");
        }
        // Reading the resource version happens whether or not the files were copied above; a null
        // result leaves it at 0.
        localResVer = 0;
        AbstractResourceLoader loader = ResourceManager.LoadOrigin(LoadFileType.BINARY, VERSION_RES_URL);
        if (loader.ResultObject != null)
        {
            OriginLoaderParam loaderParam = (loader.ResultObject as OriginLoaderParam);
            byte[] bytes = loaderParam.resultObject as byte[];
            localResVer = GetVersionNumber(bytes); //获取本地资源版本
        }
        // Shown as 0.PackageID.client.res, e.g. client 3 and res 12 appear as 0.<PackageID>.3.12.
        versionTxt.text = "0." + SDKPlatform.PackageID + "." + localClientVer + "." + localResVer;
        // Passing true resets the shared retry counter for the version-limit stage.
        LoadVersionLimitFile(true);
    }

    /// <summary>
    /// Smooths the progress.
    /// </summary>
    /// <returns>The progress.</returns>
    /// <param name="to">To.</param>
    /// <param name="step">Step.</param>
    /// <param name="from">From.</param>
    IEnumerator SmoothProgress(int to, int step = 1, int from = -1)
    {
        // Advances the bar by step percent once per frame until it reaches to; from = -1 means
        // start at the bar's current value.
        if (from == -1)
        {
            from = (int)(uiProgressBar.value * 100);
        }
        // Steps can pass the target: from 0 to 10 by 3 sets 3, 6, 9, then 12; SetProgress clamps
        // only values above 100.
        while (from < to)
        {
            yield return new WaitForEndOfFrame();
            from += step;
            SetProgress(from);
        }
    }

    void LoadVersionLimitFile(bool first = false)
    {
        // The first call resets the shared counter; each retry increments it before the limit
        // check.
        retryCount = first ? 0 : ++retryCount;
        if (retryCount >= RETRY_MAX)
        {
            Log.Debug("远程版本文件获取失败");
            // After five failed attempts the update continues without the limit table, so the
            // version caps and forced-update check are skipped.
            LoadClientVersionFile(true); //强行执行更新程序
            return;
        }
        ShowTip("서버에서 버전 정보 다운로드 중...");
        SetProgress(0);
        WWWLoader.Load(VERSION_LIMIT_URL, OnLimitVersionFileLoaded);
    }

    void OnLimitVersionFileLoaded(bool isOk, object resultObject)
    {
        if (!isOk)
        {
            // Each failure calls back here without first, so the counter grows toward RETRY_MAX.
            LoadVersionLimitFile();
            return;
        }
        assetLoader = null;
        // Clearing assetLoader stops Update from moving the bar while the parsing coroutine runs.
        SingletonMono<TimeManager>.Instance.StartCoroutine(OnLimitVersionFileLoadedImpl((resultObject as WWW).text));
    }

    IEnumerator OnLimitVersionFileLoadedImpl(string data)
    {
        ShowTip("다운로드 완료");
        yield return StartCoroutine(SmoothProgress(100, 5)); //进度条假装冲一下
        // Fills the static table read by the client, resource, and assembly stages.
        StringUtil.StringToDict(data, versionLimitDict);
        string packageVerifyKey = string.Format("{0}_isVerify", SDKPlatform.PackageID);
        if (versionLimitDict.ContainsKey(packageVerifyKey))
        {
            // The verify flag is looked up per package under the key PackageID_isVerify.
            Global.isVerify = Convert.ToBoolean(versionLimitDict[packageVerifyKey]);
        }
        if (versionLimitDict.ContainsKey("httpStr"))
        {
            // The scheme string gets "://" appended so it can prefix a host directly.
            Global.http = System.Convert.ToString(versionLimitDict["httpStr"]) + "://";
        }
        if (versionLimitDict.ContainsKey("cdn"))
        {
            ServerVar.cdn = versionLimitDict["cdn"];
        }
        // Moves to the client version stage with a fresh retry count.
        LoadClientVersionFile(true);
    }

    void RetryLoadClientVersionFile()
    {
        LoadClientVersionFile(true);
    }

    void LoadClientVersionFile(bool first = false)
    {
        // Same counter scheme as LoadVersionLimitFile; once the limit is reached the player
        // chooses between retrying with a reset count and quitting.
        retryCount = first ? 0 : ++retryCount;
        if (retryCount >= RETRY_MAX)
        {
            GameCommand.Alert("다운로드 실패, 재시도하시거나 네트워크 상태를 확인해주세요", RetryLoadClientVersionFile, GameCommand.QuitGame);
            return;
        }
        ShowTip("서버에서 클라이언트 버전 다운로드 중...");
        SetProgress(0);
        string url = VERSION_CLIENT_URL + "?remote=" + UnityEngine.Random.Range(0, int.MaxValue); //byte[]强缓存BUG,加随机挡一挡
        assetLoader = ResourceManager.LoadOriginAsync(LoadFileType.NET_BINARY, url, OnClientVersionFileLoaded);
    }

    void OnClientVersionFileLoaded(bool isOk, object resultObject)
    {
        if (!isOk)
        {
            LoadClientVersionFile();
            return;
        }
        assetLoader = null;
        OriginLoaderParam loaderParam = resultObject as OriginLoaderParam;
        // The bytes are handed to a coroutine so the bar can finish animating before they are
        // compared.
        SingletonMono<TimeManager>.Instance.StartCoroutine(OnClientVersionFileLoadedImpl(loaderParam.resultObject as byte[]));        
    }

    /// <summary>
    /// Chooses between downloading a new client build and going straight to the resource check.
    /// </summary>
    IEnumerator OnClientVersionFileLoadedImpl(byte[] bytes)
    {
        ShowTip("다운로드 완료");
        yield return StartCoroutine(SmoothProgress(100, 5)); //进度条假装冲一下
        uint maxClientVer = 0;
        remoteClientVer = GetVersionNumber(bytes);
        Log.Debug("远程程序版本：" + remoteClientVer);
        Log.Debug("本地程序版本：" + localClientVer);
        if (versionLimitDict.ContainsKey("force_update_apk"))
        {
            // A local client below force_update_apk stops the update and offers only the store
            // link or quit.
            int minClientVer = int.Parse(versionLimitDict["force_update_apk"].Trim());
            if (localClientVer < minClientVer)
            {
                Log.Debug("请前往App Store更新游戏");
                GameCommand.Alert("앱스토어에서 업데이트를 진행해주세요", OpenURL, GameCommand.QuitGame);
                yield break;
            }
        }
        if (versionLimitDict.ContainsKey("client"))
        {
            maxClientVer = uint.Parse(versionLimitDict["client"]);
            Log.Debug("最大可更新程序版本：" + maxClientVer);
            // Example: remote 12, cap 10, local 9 gives remoteClientVer 10, so build 10 is fetched
            // even though 12 exists.
            remoteClientVer = remoteClientVer > maxClientVer ? maxClientVer : remoteClientVer;
        }
        // Equal or older remote versions skip the client download.
        if (remoteClientVer > localClientVer)
        {
            Global.clientVerion = remoteClientVer;
            LoadAssemblyFile(true);
        }
        else
        {
            Global.clientVerion = localClientVer;
            LoadResVersionFile(true);
        }        
    }

    void OpenURL()
    {
        Application.OpenURL(ServerVar.redirectionURL+SDKPlatform.PackageID);
    }

    void RetryLoadAssemblyFile()
    {
        LoadAssemblyFile(true);
    }

    /// <summary>
    /// Downloads the zip of the capped remote client version, retrying like the other stages.
    /// </summary>
    void LoadAssemblyFile(bool first = false)
    {
        retryCount = first ? 0 : ++retryCount;
        if (retryCount >= RETRY_MAX)
        {
            GameCommand.Alert("앱 설치 실패, 재시도하시거나 네트워크 상태를 확인해주세요", RetryLoadAssemblyFile, GameCommand.QuitGame);
            return;
        }
        ShowTip("서버 어플리케이션 버전 로드 중...");
        SetProgress(0);
        string url = "distribution/client/" + remoteClientVer + ".zip?" + UnityEngine.Random.Range(0, int.MaxValue); //byte[]强缓存BUG,加随机挡一挡
        assetLoader = ResourceManager.LoadOriginAsync(LoadFileType.NET_BINARY, url, OnAssemblyLoaded);
    }

    void OnAssemblyLoaded(bool isOk, object resultObject)
    {
        if (!isOk)
        {
            LoadAssemblyFile();
            return;
        }
        assetLoader = null;
        OriginLoaderParam loaderParam = resultObject as OriginLoaderParam;
        // The zip is written into the assembly folder itself and extracted there, overwriting what
        // it contains.
        string floderPath = GetAssemblyFullPath();
        string zipPath = floderPath + "temp.zip";
        Util.CreateDirectory(zipPath);
        File.WriteAllBytes(zipPath, loaderParam.resultObject as byte[]);
        ZipUtil.UnZip(zipPath, floderPath, string.Empty, true);
        File.Delete(zipPath);
        //更新版本码
        byte[] bytes = new byte[4];
        MemoryStream ms = new MemoryStream();
        ms.Write(System.Text.Encoding.UTF8.GetBytes(EXT), 0, 4);
        ms.Write(bytes, 0, 4);
        ms.Write(ByteUtil.UintToBytes(remoteClientVer), 0, 4);
        Util.CreateDirectory(PersistentPath_VERSION_CLIENT_URL);
        File.WriteAllBytes(PersistentPath_VERSION_CLIENT_URL, ms.ToArray());
        ms.Dispose();
        SetProgress(100);
        //更新后，
        if (versionLimitDict.ContainsKey("del_res_" + remoteClientVer))
        {
            //删除资源版本文件
            if (File.Exists(PersistentPath_VERSION_RES_URL))
            {
                File.Delete(PersistentPath_VERSION_RES_URL);
            }
            //删除Bundles
            string bundlePath = ResourceManager.PersistentPath + "/" + ResourceManager.BundlesPath;
            if (Directory.Exists(bundlePath))
            {
                Directory.Delete(bundlePath, true);
            }
        }
        // The new client build is used only after a restart, so nothing after this line continues
        // the update.
        EngineAndroidPlugin.RestartApplication();
    }

    /// <summary>
    /// Gets the assembly full path.
    /// 获取Assembly文件完整路径
    /// </summary>
    /// <returns>The assembly full path.</returns>
    private string GetAssemblyFullPath()
    {
        string dataPath = Application.dataPath;
        // Takes the text from the first "com." up to the first "-", e.g. ".../com.a.b-1/base.apk"
        // gives "com.a.b"; a path where "-" does not follow "com." cannot be parsed.
        int pkgStartIdx = dataPath.IndexOf("com.");
        int pkgEndIdx = dataPath.IndexOf("-");
        string pkgName = dataPath.Substring(pkgStartIdx, pkgEndIdx - pkgStartIdx);
        return "/data/data/" + pkgName + "/files/";
    }

    void RetryLoadResVersionFile()
    {
        LoadResVersionFile(true);
    }

    /// <summary>
    /// Fetches the remote resource version file, with the same counter and alert scheme as the
    /// other stages.
    /// </summary>
    void LoadResVersionFile(bool first = false)
    {
        retryCount = first ? 0 : ++retryCount;
        if (retryCount >= RETRY_MAX)
        {            
            GameCommand.Alert("리소스 설치 실패, 재시도하시거나 네트워크 상태를 확인해주세요", RetryLoadResVersionFile, GameCommand.QuitGame);
            return;
        }
        ShowTip("서버 리소스 버전 로드 중...");
        SetProgress(0);
        assetLoader = ResourceManager.LoadOriginAsync(LoadFileType.NET_BINARY, VERSION_RES_URL + "?remote=" + UnityEngine.Random.Range(0, int.MaxValue), OnResVersionFileLoaded);
    }

    void OnResVersionFileLoaded(bool isOk, object resultObject)
    {
        if (!isOk)
        {
            LoadResVersionFile();
            return;
        }
        assetLoader = null;
        OriginLoaderParam loaderParam = resultObject as OriginLoaderParam;
        SingletonMono<TimeManager>.Instance.StartCoroutine(OnResVersionFileLoadedImpl(loaderParam.resultObject as byte[]));        
    }

    IEnumerator OnResVersionFileLoadedImpl(byte[] bytes)
    {
        yield return StartCoroutine(SmoothProgress(100, 20)); //进度条假装冲一下
        uint maxResVer = 0;
        // Same 12-byte layout as the client version file.
        maxRemoteResVer = GetVersionNumber(bytes);
        Log.Debug("远程资源版本：" + maxRemoteResVer);
        Log.Debug("本地资源版本：" + localResVer);
        if (versionLimitDict.ContainsKey("res"))
        {
            maxResVer = uint.Parse(versionLimitDict["res"]);
            Log.Debug("最大可更新资源版本：" + maxResVer);
            // Capped like the client version: the remote value is lowered to "res" when larger.
            maxRemoteResVer = maxRemoteResVer > maxResVer ? maxResVer : maxRemoteResVer;
        }
        // The bar is reset here because the next stage may show a confirm dialog before any
        // download progress.
        SetProgress(0); //进度条复位        
        yield return new WaitForEndOfFrame(); //进度条复位后播放一帧动画，防止动画卡住
        // Only a higher remote version starts patching; otherwise the game starts on the installed
        // resources.
        if (maxRemoteResVer > localResVer)
        {
            Global.resVersion = maxRemoteResVer;
            Log.Debug("---------------> 需要进行热更新");
            ShowTip("패치 데이터 로드중...");
            yield return new WaitForEndOfFrame(); //进度条复位后播放一帧动画，防止动画卡住
            // The info file is named after the newest target version and lists the sizes of all
            // patches.
            string zipInfoName = string.Format("{0}_{1}.zip.info", maxRemoteResVer, platform);
            string url = "distribution/resources/" + zipInfoName;
            assetLoader = ResourceManager.LoadOriginAsync(LoadFileType.NET_BINARY, url, OnPatchInfoLoaded);
        }
        else
        {
            Global.resVersion = localResVer;
            Log.Debug("---------------> 无需更新资源，直接进入游戏");
            SetProgress(100);
            ShowTip("게임 초기화...");
            yield return new WaitForEndOfFrame(); //进度条复位后播放一帧动画，防止动画卡住
            yield return new WaitForEndOfFrame(); //进度条复位后播放一帧动画，防止动画卡住
            ModuleManager.Install(ModuleType.MainModule);
        }
    }

    /// <summary>
    /// Unlike the counted stages, this retry runs only when the player picks retry in the alert.
    /// </summary>
    private void RetryLoadPatchInfo()
    {
        string zipInfoName = string.Format("{0}_{1}.zip.info", maxRemoteResVer, platform);
        string url = "distribution/resources/" + zipInfoName;
        assetLoader = ResourceManager.LoadOriginAsync(LoadFileType.NET_BINARY, url, OnPatchInfoLoaded);
    }

    void OnPatchInfoLoaded(bool isOk, object resultObject)
    {
        if (!isOk)
        {
            // No automatic retry here; the player must choose retry or quit.
            GameCommand.Alert("패치 데이터 설치 실패, 재시도하시거나 네트워크 상태를 확인해주세요", RetryLoadPatchInfo, GameCommand.QuitGame);
            return;
        }
        assetLoader = null;
        ShowTip("업데이트 다운로드 준비 중");
        SetProgress(100); //进度条复位，木有它用了
        // Totals are reset because this info file starts a new patch session.
        progressTotalSize = 0;
        progressLoadedSize = 0;

        OriginLoaderParam loaderParam = resultObject as OriginLoaderParam;
        MemoryStream ms = new MemoryStream(loaderParam.resultObject as byte[]);
        zipFileSizeDict = new Dictionary<uint, uint>();
        int pos = 0;
        uint idx = 0, size = 0;
        byte[] bytes = new byte[4];
        // Each 12-byte record is version, four skipped bytes, size; a dictionary Add on a repeated
        // version throws.
        while (pos < ms.Length)
        {
            pos += ms.Read(bytes, 0, bytes.Length);
            idx = ByteUtil.BytesToUint(bytes);
            pos += ms.Read(bytes, 0, bytes.Length);
            pos += ms.Read(bytes, 0, bytes.Length);
            size = ByteUtil.BytesToUint(bytes);
            zipFileSizeDict.Add(idx, size);
            // Only patches above the installed version count toward the total, e.g. local 3 with
            // records 1 to 5 counts 4 and 5.
            if (idx > localResVer)
            {
                progressTotalSize += size;
            }
        }
        // On Wi-Fi the download starts at once; otherwise the player must confirm the total size
        // first.
        if (Util.IsWifi())
        {
            OnConfirmLoad();
        }
        else
        {
            float totalMB = progressTotalSize / 1024f / 1024f / HOTFIX_BY;
            totalMB = totalMB < 0.1f ? 0.1f : totalMB;
            string tipStr = "업데이트가 필요합니다" + totalMB.ToString("f1") + "MB 리소스를 4G환경에서 다운 받겠습니까?";
            GameCommand.Alert(tipStr, OnConfirmLoad,GameCommand.QuitGame);
            Log.Debug(tipStr);
        }
    }

    void OnConfirmLoad()
    {
        ShowTip("다운로드 시작...");
        SetProgress(0); //进度条复位，木有它用了
        PrehandlerHotfix(maxRemoteResVer, localResVer);
    }

    /// <summary>
    /// Downloads one patch at a time, from local + 1 up to remote; ExtractPatch calls back here
    /// with the just-applied version, so local 3 and remote 5 fetch 4 and then 5.
    /// </summary>
    private void PrehandlerHotfix(uint remote, uint local)
    {
        if (remote > local)
        {
            // The local parameter is incremented too, but only loadingResVer carries the new value
            // forward.
            loadingResVer = local = local + 1;
            string zipFileName = string.Format("{0}_{1}.zip", loadingResVer, platform);
            string url = "distribution/resources/" + zipFileName + "?" + UnityEngine.Random.Range(0, int.MaxValue);
            string normalTip = "다운로드 중：" + url;
            ShowTip(normalTip);
            assetLoader = ResourceManager.LoadOriginAsync(LoadFileType.NET_BINARY, url, OnPatchLoaded);
            // Registering the loader makes Update show the MB tip while this zip downloads.
            tipsDict.Add(assetLoader, normalTip);
        }
        else
        {
            Log.Debug("加载完毕");
            ShowTip("다운로드 완료");
            // Runs once, after the last patch has been extracted and recorded.
            AssetBundleLoader.PreLoadManifest(true);
            ModuleManager.Install(ModuleType.MainModule);
        }
    }

    private void RetryPatchLoaded()
    {
        string zipFileName = string.Format("{0}_{1}.zip", loadingResVer, platform);
        string url = "distribution/resources/" + zipFileName + "?" + UnityEngine.Random.Range(0, int.MaxValue);
        assetLoader = ResourceManager.LoadOriginAsync(LoadFileType.NET_BINARY, url, OnPatchLoaded);
    }

    void OnPatchLoaded(bool isOk, object resultObject)
    {
        if (!isOk)
        {
            GameCommand.Alert("패치 패키지 다운 실패, 재시도 또는 네트워크 확인바람", RetryPatchLoaded, GameCommand.QuitGame);
            return;
        }
        // Removing the finished loader stops Update from showing the MB tip for it.
        if (tipsDict.ContainsKey(assetLoader))
        {
            tipsDict.Remove(assetLoader);
        }
        assetLoader = null;
        // zipFileSizeDict must contain loadingResVer, so every patch version being fetched has to
        // be listed in the info file.
        progressLoadedSize += zipFileSizeDict[loadingResVer];
        OriginLoaderParam loaderParam = resultObject as OriginLoaderParam;
        ShowTip("패치 패키지 압축 푸는 중...");
        // Runs on this panel rather than the TimeManager singleton, so it depends on this panel
        // staying active.
        StartCoroutine(ExtractPatch(loaderParam.resultObject as byte[]));
    }

    IEnumerator ExtractPatch(byte[] bytes)
    {
        yield return StartCoroutine(ExtractFiles(bytes, 90)); //释放zip包里的文件
        // An optional res_release.txt in the patch lists bundle-relative paths, one per line, to
        // delete after extraction.
        string releaseFileUrl = ResourceManager.BundlesPath + "res_release.txt";
        ResourceManager.GetFullPath(releaseFileUrl, LoaderMode.Sync, out releaseFileUrl, LoaderLocation.PersistentData);
        if (File.Exists(releaseFileUrl))
        {
            string content = File.ReadAllText(releaseFileUrl);
            if (!string.IsNullOrEmpty(content))
            {
                content = content.Replace("\r", string.Empty);
                string[] delFiles = content.Split(new char[] { '\n' });
                for (int i = 0; i < delFiles.Length; ++i)
                {
                    if (string.IsNullOrEmpty(delFiles[i])) continue;
                    // Names are lower-cased before deletion, and each may be a file or a whole
                    // directory.
                    string releaseFile = ResourceManager.BundlesPath + delFiles[i].ToLower();
                    string releasePath = string.Empty;
                    ResourcePathType pathType = ResourceManager.GetFullPath(releaseFile, LoaderMode.Sync, out releasePath, LoaderLocation.PersistentData);
                    if (File.Exists(releasePath))
                    {
                        File.Delete(releasePath);
                    }
                    else if (Directory.Exists(releasePath))
                    {
                        Directory.Delete(releasePath, true);
                    }
                }
            }
            // The list is deleted too, so its entries are not acted on again later.
            File.Delete(releaseFileUrl);
        }
        //更新版本码
        byte[] buffer = new byte[4];
        MemoryStream ms = new MemoryStream();
        ms.Write(System.Text.Encoding.UTF8.GetBytes(EXT), 0, 4);
        ms.Write(buffer, 0, 4);
        ms.Write(ByteUtil.UintToBytes(loadingResVer), 0, 4);
        Util.CreateDirectory(PersistentPath_VERSION_RES_URL);
        File.WriteAllBytes(PersistentPath_VERSION_RES_URL, ms.ToArray());
        ms.Dispose();
        yield return SmoothProgress(100);
        // Passing the applied version continues the chain, or finishes it when it equals
        // maxRemoteResVer.
        PrehandlerHotfix(maxRemoteResVer, loadingResVer);
    }

    /// <summary>
    /// Writes every file entry of the zip under PersistentPath using its entry path and updates the
    /// bar by the share of compressed bytes read.
    /// </summary>
    IEnumerator ExtractFiles(byte[] fileBytes, int progressLimit = 100)
    {
        using (MemoryStream ms = new MemoryStream(fileBytes))
        {
            ZipInputStream input = new ZipInputStream(ms);
            ZipEntry entry = null;
            long byteTotal = fileBytes.Length;
            long byteCurrent = 0;
            int bytes_size = 4096;
            Byte[] bytes = new Byte[bytes_size];
            int size = 0;
            while ((entry = input.GetNextEntry()) != null)
            {
                if (entry.IsDirectory) continue;
                string url = entry.Name.Replace("\\", "/");
                // Backslashes in entry names are turned into slashes so the path works under
                // persistent storage.
                string path = ResourceManager.PersistentPath + "/" + url;
                Util.CreateDirectory(path);
                byteCurrent += entry.CompressedSize;
                using (FileStream outStream = File.Create(path))
                {
                    Array.Clear(bytes, 0, bytes_size);
                    while (true)
                    {
                        size = input.Read(bytes, 0, bytes.Length);
                        if (size > 0)
                        {
                            outStream.Write(bytes, 0, size);
                        }
                        else
                        {
                            break;
                        }
                    }
                }
                // Example: 4500 compressed bytes done out of a 9000-byte zip gives 50.
                int progress = (int)((float)byteCurrent / (float)byteTotal * 100);
                // Past progressLimit the bar is no longer updated and the loop does not wait a
                // frame between entries.
                if (progress <= progressLimit)
                {
                    SetProgress(progress);
                    yield return new WaitForEndOfFrame();
                }
            }
        }
    }

    /// <summary>
    /// Lets other code drive this panel: 0 resets the bar with a module-loading tip; other values
    /// animate toward that percent.
    /// </summary>
    public override void SetData(object param)
    {
        if (param != null)
        {
            // The parameter must be a boxed int; other types fail the cast.
            int percent = (int)param;
            if (percent == 0)
            {
                ShowTip("모듈 초기화 중");
                SetProgress(0);
            }
            else
            {
                StartCoroutine(SmoothProgress(percent, 20));
            }
        }
    }

    private void ShowTip(string content)
    {
        uiLoadingText.text = content;
    }

    /// <summary>
    /// Maps 0 to 100 onto the slider's 0 to 1 range.
    /// </summary>
    private void SetProgress(int percent)
    {
        if (percent > 100)
        {
            percent = 100;
        }
        uiProgressBar.value = percent / 100f;
    }

    /// <summary>
    /// Gets the version number.
    /// 获取服务器版本
    /// </summary>
    /// <returns>The version number.</returns>
    /// <param name="bytes">Bytes.</param>
    private uint GetVersionNumber(byte[] bytes)
    {
        // Reads the 12-byte version layout: skips the 4-byte tag, reads the next 4 bytes and
        // overwrites them with the 4 after, so bytes 8 to 11 hold the version; null gives 0.
        if (bytes == null)
        {
            return 0;
        }
        MemoryStream ms = new MemoryStream(bytes);
        byte[] extBytes = new byte[4];
        ms.Read(extBytes, 0, extBytes.Length);
        byte[] versionBytes = new byte[4];
        ms.Read(versionBytes, 0, versionBytes.Length);
        ms.Read(versionBytes, 0, versionBytes.Length);
        ms.Dispose();
        uint ver = ByteUtil.BytesToUint(versionBytes);
        return ver;
    }

    /// <summary>
    /// Hide this instance.
    /// </summary>
    public override void Hide()
    {
        // Always passes true to the base Hide.
        base.Hide(true);
    }

    /// <summary>
    /// Static and shared by every retrying stage; each stage resets it when started with first =
    /// true.
    /// </summary>
    private static int retryCount = 0;
    //用来控制版本是否可以更新
    private static Dictionary<string, string> versionLimitDict = new Dictionary<string, string>();
}
