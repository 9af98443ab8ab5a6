/*
 * Keeps one SocketConnection per string id, created on first request and reused after, with
 * properties for the main and login ids and methods that install the relogin or main module
 * through ModuleManager. The dictionary is static, so all instances of this class share the same
 * connections.
 */
using System.Collections.Generic;
using XLua;
using UnityEngine;

/// <summary>
/// Socket连接管理类
/// </summary>
[Hotfix(HotfixFlag.Stateless)]
[LuaCallCSharp(GenFlag.No)]
public class ConnectionManager : Singleton<ConnectionManager>
{
    /// 【登录Socket地址】
    public static string LOGIN = "login";
    /// 【游戏Socket地址】
    public static string MAIN = "main";
    /// 【聊天Socket地址】
    public static string CHAT = "chat";
    /// 【连接集合】
    static Dictionary<string, SocketConnection> connDict = new Dictionary<string, SocketConnection>();

    /// <summary>
    /// 根据ID 获取或者创建一个连接
    /// </summary>
    public SocketConnection GetOrCreateConnection(string id)
    {
        if (!connDict.ContainsKey(id))
        {
            // New connections are built with a null first argument, 0 and the id, and this class
            // never sets them afterwards.
            connDict.Add(id, new SocketConnection(null, 0, id));
        }
        return connDict[id];
    }

    public SocketConnection main
    {
        get
        {
            return GetOrCreateConnection(MAIN);
        }
    }

    public SocketConnection login
    {
        get
        {
            return GetOrCreateConnection(LOGIN);
        }
    }

    /// <summary>
    /// 跳转到Login模块
    /// </summary>
    public void ReLogin()
    {
        ModuleManager.Install(ModuleType.ReLoginModule);
    }

    /// <summary>
    /// 延时安装模块
    /// </summary>
    private void DelayInstall(object[] param)
    {
        // 跳转到主UI主要模块
        ModuleManager.Install(ModuleType.MainModule);
    }

}
