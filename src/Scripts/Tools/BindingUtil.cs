/*
 * Keeps a static set of (host, property, handler) triples so repeated calls reach BindingData
 * once: Add forwards to AddBinding only for a new triple, and Remove forwards to RemoveBinding
 * only for a recorded one.
 */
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
    /// 绑定表（按宿主、属性、处理函数区分）
    /// </summary>
    private static HashSet<(BindingData, string, EventHandlerDelegate)> bindingSet = new HashSet<(BindingData, string, EventHandlerDelegate)>();
    /// <summary>
    /// 添加绑定
    /// </summary>
    public static void Add(BindingData host, string property, EventHandlerDelegate handler)
    {
        //由于事件可能会重复绑定，所以这里做一哈过滤
        if (bindingSet.Add((host, property, handler)))
        {
            // Reached only on the first Add of this exact triple.
            host.AddBinding(property, handler);
        }
    }
    /// <summary>
    /// 移除绑定
    /// </summary>
    public static void Remove(BindingData host, string property, EventHandlerDelegate handler)
    {
        //由于事件可能会重复绑定移除，所以这里做一哈过滤
        if (bindingSet.Remove((host, property, handler)))
        {
            // Skipped when the triple was never added or is already removed.
            host.RemoveBinding(property, handler);
        }
    }
}
