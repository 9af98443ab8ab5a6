/*
 * Boots the game runtime and tears it down. The first install runs OnAsyncInit, spreading setup
 * over frames while HotfixPanel shows 0 to 100; later installs run OnSyncInit in one call. Both
 * paths build a new Lua environment, initialise UI, data and roles, guard one-time services with
 * the static initialize flag, clear LoadingModule.isInit, and load the login scene. Update ticks
 * the Lua environment each frame, and OnExit destroys per-session managers, deferring the rest of
 * the teardown to end of frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using XLua;

[Hotfix]
[LuaCallCSharp]
public class MainModule : Module, ILifeUpdate
{
    /// <summary>
    /// Set once the one-time services are initialised and never cleared here, so a relogin skips
    /// them.
    /// </summary>
    private static bool initialize = false;
    /// <summary>
    /// Static; the first OnInit sets it, so every later install takes the synchronous path.
    /// </summary>
    public static bool relogin = false;

	private  LuaTable packageLoaded;

    protected override void OnInit()
    {
        if (!relogin)
        {
            relogin = true;
            SingletonMono<TimeManager>.Instance.StartCoroutine(OnAsyncInit());
        }
        else
        {
            OnSyncInit();
        }
    }

    void OnSyncInit()
    {
        Global.Init();

        // A new LuaEnv is created on each relogin, and Update ticks whichever one is current.
        Global.luaEnv = new LuaEnv();
        Global.luaEnv.AddLoader(LuaLoader.loader);
        Global.luaEnv.AddBuildin("protobuf.c", LuaDLL.Lua.LoadPbc);

        XLua.LuaFunction.Init(Global.luaEnv);
        Global.luaEnv.DoString("require 'Core/GlobalDefine'");

        Singleton<UIManager>.Instance.Init();
        Singleton<UIManager>.Instance.LuaInit();
        Singleton<DataCenter>.Instance.Init();
        RenderTextureUtil.Init();

        //角色镜头管理器
        Singleton<RoleManager>.Instance.Init();

        if (!initialize)
        {
            Log.Debug("主模块初始化");

            BuglyAgent.ConfigDebugMode(true);
            BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
            BuglyAgent.EnableExceptionHandler();

            LanguageUtil.Init();
            SingletonMono<Fade>.Instance.Init();
            SingletonMono<VoiceManager>.Instance.Init();
            ConfigUtil.Init();

            SingletonMono<PreloadManager>.Instance.Init();
            SingletonMono<BubbleManager>.Instance.Init();
            SingletonMono<TimeManager>.Instance.StartCoroutine(SingletonMono<PreloadManager>.Instance.Preload(0));
            TextAnimationUtil.InitTextAni2Dic();
            initialize = true;
        }
        // Forces the next LoadingModule run to repeat the shared preloads against the rebuilt UI
        // and data.
        LoadingModule.isInit = false;
        UnityEngine.SceneManagement.SceneManager.LoadScene(SceneType.LOGIN);
    }

    IEnumerator OnAsyncInit()
    {
        if (!initialize)
        {
            Log.Debug("主模块初始化");

            ShowProgress(0);
            Global.Init();

            Global.luaEnv = new LuaEnv();
            // 流程工具类音效要提前
            SingletonMono<VoiceManager>.Instance.Init();
            Global.luaEnv.AddLoader(LuaLoader.loader);
            Global.luaEnv.AddBuildin("protobuf.c", LuaDLL.Lua.LoadPbc);

            XLua.LuaFunction.Init(Global.luaEnv);
            Global.luaEnv.DoString("require 'Core/GlobalDefine'");
            ShowProgress(10);

            Singleton<UIManager>.Instance.Init();
            //初始化：渐入渐出效果
            SingletonMono<Fade>.Instance.Init();
            ShowProgress(20);

            BuglyAgent.ConfigDebugMode(true);
            BuglyAgent.InitWithAppId("YOUR_BUGLY_APP_ID");
            BuglyAgent.EnableExceptionHandler();

            // Each yield lets HotfixPanel redraw between stages.
            yield return null;
            ShowProgress(30);

            LanguageUtil.Init();
            yield return null;
            ShowProgress(40);

            //第一帧：初始化UIManager的Lua组件（如果在这个区块执行，加载路径都是资源文件的路径，因为资源文件的ResourceMapping.lua 初始完成了）
            Singleton<UIManager>.Instance.LuaInit();
            ConfigUtil.Init();
            yield return null;
            ShowProgress(60);

            Singleton<DataCenter>.Instance.Init();

            SingletonMono<PreloadManager>.Instance.Init();
            yield return null;
            ShowProgress(80);

            SingletonMono<BubbleManager>.Instance.Init();
            // Preload group 0 runs as its own coroutine and is not awaited.
            SingletonMono<TimeManager>.Instance.StartCoroutine(SingletonMono<PreloadManager>.Instance.Preload(0));

            initialize = true;
            yield return null;

            TextAnimationUtil.InitTextAni2Dic(); // load数据配置后再加载表data
            ShowProgress(100);
        }

        Singleton<RoleManager>.Instance.Init();
        RenderTextureUtil.Init();
        LoadingModule.isInit = false;
        yield return new UnityEngine.WaitForSeconds(0.2f);
        UnityEngine.SceneManagement.SceneManager.LoadScene(SceneType.LOGIN);

        yield return null;
		Singleton<UIManager>.Instance.HidePanel("HotfixPanel");//  文件加载完毕，隐藏进度条界面
	}

    void ShowProgress(int value)
    {
        Singleton<UIManager>.Instance.ShowPanel("HotfixPanel", value);
    }

    public void Update(float deltaTime)
    {
        // Lets xLua run its per-frame housekeeping on the current environment.
        Global.luaEnv.Tick();
    }

    protected override void OnExit()
    {
        // Teardown is skipped when the application itself is quitting.
        if (!Global.isApplicationQuit)
        {
            Singleton<DataCenter>.Instance.Destory();
            Singleton<UIManager>.Instance.Destory();
            Singleton<RoleManager>.Instance.Destroy();
            SingletonMono<PoolManager>.Instance.ReleaseAll();
            SingletonMono<EffectManager>.Instance.ReleaseAll();
			// DelayDestory destroys TimeManager, the same object that invokes it at end of frame.
			SingletonMono<TimeManager>.Instance.AddCallEndOfFrame(DelayDestory);
        }
    }

	void ReleaseCallback(string key, object table)
	{
		if (key.StartsWith("Structs") || key.StartsWith("Modules") || key.IndexOf("Panel") != -1 || key.EndsWith("Item"))
		{
			packageLoaded.Set(key, null);
		}
	}

	void DelayDestory(object[] param)
    {
        RenderTextureUtil.Destroy();
		SingletonMono<TimeManager>.Instance.Destory();
        EventManager.Instance.Destory();
        RenderTextureCacheUtil.OnReset();
        // LoadingModule's field initializer invokes require, so no LoadingModule can be
        // constructed until require is set again.
        LuaFunction.require = null;
    }
}
