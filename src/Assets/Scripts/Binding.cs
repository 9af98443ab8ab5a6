/*
 * Routes property-change notifications through a per-name event channel: each BindingData picks an
 * EventManager by its name, and adding, removing or updating a binding all build the same event
 * name from the property, so UpdateBinding reaches the handlers AddBinding registered.
 */
using System;
using UnityEngine;
using XLua;

/// <summary>
/// 绑定的数据类
/// </summary>
public class BindingData
{
    const string BINDING_PREFIX = "BINDING_PREFIX_";
    const string BINDING_GAP = "_"; // BINDING_PREFIX_1_hp|lv|vipLv

    string name;
    EventManager eventManager;

    public BindingData()
    {
        // Unless a subclass overrides ToString, this is the type's full name, so every instance of
        // one type shares one EventManager and one set of binding events.
        name = ToString();
        eventManager = EventManager.Get(name);
    }

    /// <summary>
    /// 增加数据绑定
    /// </summary>
    /// <param name="property"></param>
    /// <param name="handler"></param>
    public void AddBinding(string property, EventHandlerDelegate handler)
    {
        string bindingEvent = GetBindingEvent(property);
        eventManager.AddEventListener(bindingEvent, handler);
    }

    /// <summary>
    /// 移除数据绑定
    /// </summary>
    /// <param name="property"></param>
    /// <param name="handler"></param>
    public void RemoveBinding(string property, EventHandlerDelegate handler)
    {
        string bindingEvent = GetBindingEvent(property);
        eventManager.RemoveEventListener(bindingEvent, handler);
    }

    /// <summary>
    /// 更新数据绑定
    /// </summary>
    /// <param name="property"></param>
    /// <param name="data"></param>
    public void UpdateBinding(string property, System.Object data)
    {
        string bindingEvent = GetBindingEvent(property);
        eventManager.DispatchEvent(bindingEvent, data);
    }

    string GetBindingEvent(string property)
    {
        // For a type named Player and property hp the event is BINDING_PREFIX_Player_hp; add,
        // remove and update must build the same string or handlers won't match.
        return StringUtil.Concat(BINDING_PREFIX, name, BINDING_GAP, property);
    }
}
