/*
 * Starts the game once and keeps it running: Start sets up screen, frame rate and logging, keeps
 * this object across scene loads, initializes the UI, fade, SDK, quality and audio managers, and
 * then shows the hotfix panel.
 */
using UnityEngine;
using XLua;

/// <summary>
/// 游戏入口
/// </summary>
[LuaCallCSharp(GenFlag.No)]
[Hotfix]
public class EntranceScene : MonoBehaviour
{
    void Start()
    {
        Screen.sleepTimeout = SleepTimeout.NeverSleep;
        Application.runInBackground = true;
        Application.targetFrameRate = 30;
        DontDestroyOnLoad(gameObject);

        Log.LogLevel = LogLevel.All;
        Log.IsLogFile = true;

        Singleton<UIManager>.Instance.Init();
        SingletonMono<Fade>.Instance.Init();
        SDKInterface.InitSDK();
        SingletonMono<QualityManager>.Instance.Init();
        SingletonMono<AudioManager>.Instance.Init();

        BlockWordUtil.Init();

        Singleton<UIManager>.Instance.ShowPanel("HotfixPanel");
    }

    /// <summary>
    /// Drives ModuleManager every frame, and sends the Escape key to the SDK exit.
    /// </summary>
    void Update()
    {
        ModuleManager.Update(Time.deltaTime);

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            SDKInterface.Exit();
        }
    }

    void OnApplicationQuit()
    {
        // Set before UninstallAll runs, so the flag is already true while modules are torn down.
        Global.isApplicationQuit = true;
        ModuleManager.UninstallAll();
    }
}
