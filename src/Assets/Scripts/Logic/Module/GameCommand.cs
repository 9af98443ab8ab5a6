/*
 * Bridges C# calls into Lua. The wrappers choose a table (Core/UICommand, Core/Command or the Lua
 * global table), and the private Call builds a matching Func delegate type at run time so XLua can
 * fetch the function by name and invoke it with the given arguments. Small UI helpers sit
 * alongside: toast and alert panels, a per-key click cooldown kept in a static map that Reset
 * clears, and sorting-order sync for renderers under a panel.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using UnityEngine;
using XLua;

/// <summary>
/// C# 调 Lua 的命令入口: Core/UICommand, Core/Command 和 Lua 全局方法; 提示, 弹窗, 退出
/// </summary>
[LuaCallCSharp]
public class GameCommand
{
    private static Dictionary<string, float> clickTimes = new Dictionary<string, float>();

    /// <summary>
    /// 调 Core/UICommand 的方法
    /// </summary>
    public static T CallUICommandMethod<T>(string method, params object[] args)
    {
        return Call<T>(LuaFunction.require("Core/UICommand"), method, args);
    }

    public static void CallUICommandMethod(string method, params object[] args)
    {
        // Uses object as the return type, so any Lua result is discarded.
        Call<object>(LuaFunction.require("Core/UICommand"), method, args);
    }

    /// <summary>
    /// 调 Lua 全局方法
    /// </summary>
    public static T CallLuaGlobalMethod<T>(string method, params object[] args)
    {
        return Call<T>(Global.luaEnv.Global, method, args);
    }

    /// <summary>
    /// 以 args 的个数调 table[method], 返回 T
    /// </summary>
    private static T Call<T>(LuaTable table, string method, object[] args)
    {
        // Every argument is typed as object and T fills the last, return slot; for example, two
        // arguments with T = int give Func<object, object, int>.
        Type[] types = new Type[args.Length + 1];
        for (int i = 0; i < args.Length; i++)
        {
            types[i] = typeof(object);
        }
        types[args.Length] = typeof(T);
        Type funcType = Expression.GetFuncType(types);
        // LuaTable.Get<TDelegate>(string) is generic, so it is reached by reflection with the
        // delegate type built above; the delegate's arity always equals args.Length.
        Delegate func = (Delegate)typeof(LuaTable).GetMethod("Get", new Type[] { typeof(string) }).MakeGenericMethod(funcType).Invoke(table, new object[] { method });
        try
        {
            return (T)func.DynamicInvoke(args);
        }
        catch (System.Reflection.TargetInvocationException e)
        {
            // DynamicInvoke wraps errors in TargetInvocationException, so the inner Lua or cast
            // error is rethrown for callers to see directly.
            throw e.InnerException;
        }
    }

    private static T CallCommand<T>(string method, params object[] args)
    {
        return Call<T>(LuaFunction.require("Core/Command"), method, args);
    }

    /// <summary>
    /// 飘字提示
    /// </summary>
    public static void ShowToast(string msg)
    {
        Singleton<UIManager>.Instance.ShowPanel("ToastPanel", msg);
    }

    /// <summary>
    /// 弹窗: AlertSimplePanel 的数据为 { 内容, 确定回调, 取消回调 }
    /// </summary>
    public static void Alert(string content, Action confirm, Action cancel)
    {
        Singleton<UIManager>.Instance.ShowPanel("AlertSimplePanel", new object[] { content, confirm, cancel });
    }

    public static void QuitGame()
    {
        Application.Quit();
    }

    /// <summary>
    /// 同一 key 在 interval 秒内只能点一次
    /// </summary>
    public static bool CanClick(string key, float interval)
    {
        // Real time since startup is used, so the cooldown is not affected by time scale.
        float now = Time.realtimeSinceStartup;
        float last;
        // Example with interval 0.5: clicks at 10.0 and 10.3 return true then false, and a click
        // at 10.6 returns true, because a refused click does not move the stored time.
        if (clickTimes.TryGetValue(key, out last) && now - last < interval)
        {
            return false;
        }
        clickTimes[key] = now;
        return true;
    }

    /// <summary>
    /// UI 特效的渲染层级跟随所在界面
    /// </summary>
    public static void SetRendererLayer(Transform trans, int sortOrderIncrease)
    {
        UIPanel panel = trans.GetComponentInParent<UIPanel>();
        // Renderers outside any UIPanel use 0 plus the increase. A panel at 200 with an increase
        // of 5 gives 205 to every renderer, inactive ones included.
        int order = (panel != null ? panel.sortingOrder : 0) + sortOrderIncrease;
        Renderer[] renderers = trans.GetComponentsInChildren<Renderer>(true);
        for (int i = 0; i < renderers.Length; i++)
        {
            renderers[i].sortingOrder = order;
        }
    }

    /// <summary>
    /// 重新登录时清空
    /// </summary>
    public static void Reset()
    {
        clickTimes.Clear();
    }

    public static void UpdateBind(string key)
    {
        CallCommand<object>("UpdateBind", key);
    }

    public static int GetShieldPrecent()
    {
        return CallCommand<int>("GetShieldPrecent");
    }

    public static int GetNPCStateByNPC(int npcID)
    {
        return CallCommand<int>("GetNPCStateByNPC", npcID);
    }

    public static bool IsEscorting()
    {
        return CallCommand<bool>("IsEscorting");
    }

    public static void CallMount(bool isMount = true, bool isForce = false)
    {
        CallCommand<object>("CallMount", isMount, isForce);
    }

    public static void ExecuteCommand(string command, params object[] args)
    {
        // The command name is placed first, so Lua's ExecuteCommand receives the command followed
        // by each argument separately.
        object[] all = new object[args.Length + 1];
        all[0] = command;
        args.CopyTo(all, 1);
        CallCommand<object>("ExecuteCommand", all);
    }
}
