/*
 * Resets the game back to login. OnInit shows LoadingPanel at 0 and defers ReLogin to end of
 * frame. ReLogin ramps the bar to 20, 40 and 100 while closing the main connection, unregistering
 * protocols and uninstalling the other modules. It then uninstalls itself and installs MainModule,
 * which takes its synchronous path when MainModule.relogin is already true. OnExit swaps
 * LoadingPanel for RegisterPanel half a second later.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using XLua;

/// <summary>
/// 重新登陆模块
/// </summary>
[Hotfix]
[LuaCallCSharp]
public class ReLoginModule : Module
{
    private float progress;
    private object[] loadingParam;

    protected override void OnInit()
    {
        loadingParam = new object[2];
        SetProgress(0);

        SingletonMono<TimeManager>.Instance.AddCallEndOfFrame(DelayRelogin);
    }

    void DelayRelogin(params object[] args)
    {
        // Hosted on TimeManager, so the coroutine keeps running after this module uninstalls
        // itself partway through.
        SingletonMono<TimeManager>.Instance.StartCoroutine(ReLogin());
    }

    public IEnumerator ReLogin()
    {
        yield return SingletonMono<TimeManager>.Instance.StartCoroutine(SetProgress((int)progress, 20));
        Singleton<ConnectionManager>.Instance.main.Close();
        Singleton<ConnectionManager>.Instance.main.Destory();
        GameCommand.Reset();

        yield return SingletonMono<TimeManager>.Instance.StartCoroutine(SetProgress((int)progress, 40));
        ProtocolUtil.UnregisterAll();
        SingletonMono<AnimationCameraManager>.Instance.Destory();

        yield return SingletonMono<TimeManager>.Instance.StartCoroutine(SetProgress((int)progress, 100));
        ModuleManager.UninstallOthers(name);

        //安装进入游戏的模块
        yield return null;
        Debug.Log("安装主模块");
        // Uninstalling itself first schedules the delayed panel swap in OnExit.
        ModuleManager.Uninstall(ModuleType.ReLoginModule);
        ModuleManager.Install(ModuleType.MainModule);

        yield return null;
        Singleton<UIManager>.Instance.AutoRelease();

        yield return null;
        Resources.UnloadUnusedAssets();
    }

    IEnumerator SetProgress(int from, int to)
    {
        while (from < to)
        {
            from++;
            SetProgress(from);

            // Clones the loading panel only when a ramp reaches exactly 100.
            if (from == 100)
            {
                Singleton<UIManager>.Instance.CloneLoadingPanel();
            }
            yield return null;
        }
    }

    private void SetProgress(float step)
    {
        // Truncates the step to an integer before storing and showing it.
        progress = (int)(step);
        loadingParam[0] = (int)progress;
        Singleton<UIManager>.Instance.ShowPanel("LoadingPanel", loadingParam);
    }

    protected override void OnExit()
    {
        SingletonMono<TimeManager>.Instance.AddDelay("ReLoginModule.OnExit", 0.5f, DelayHide, 1);
    }

    void DelayHide(params object[] args)
    {
        Singleton<UIManager>.Instance.HidePanel("LoadingPanel");
        Singleton<UIManager>.Instance.ShowPanel("RegisterPanel");
    }
}
