using UnityEngine;
using System.Collections.Generic;
using XLua;

/// <summary>
/// 重复多次添加、移除绑定工具
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public class BindingUtil
{
    /// <summary>
    /// 绑定表
    /// </summary>
    private static Dictionary<EventHandlerDelegate, bool> bindingDict = new Dictionary<EventHandlerDelegate, bool>();
    /// <summary>
    /// 添加绑定
    /// </summary>
    public static void Add(BindingData host, string property, EventHandlerDelegate handler)
    {
        //由于事件可能会重复绑定，所以这里做一哈过滤
        if (!bindingDict.ContainsKey(handler))
        {
            host.AddBinding(property, handler);
            bindingDict.Add(handler, true);
        }
    }
    /// <summary>
    /// 移除绑定
    /// </summary>
    public static void Remove(BindingData host, string property, EventHandlerDelegate handler)
    {
        //由于事件可能会重复绑定移除，所以这里做一哈过滤
        if (bindingDict.ContainsKey(handler))
        {
            host.RemoveBinding(property, handler);
            bindingDict.Remove(handler);
        }
    }
}
