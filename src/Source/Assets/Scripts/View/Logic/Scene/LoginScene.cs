using UnityEngine;

/// <summary>
/// 账号登录场景脚底
/// </summary>
public class LoginScene : MonoBehaviour
{
    /// <summary>
    /// 登陆事件管理
    /// </summary>
	void Start ()
	{
        ModuleManager.Install(ModuleType.LoginModule);
	}

    void OnDestroy()
    {
        ModuleManager.Uninstall(ModuleType.LoginModule);
    }
}
