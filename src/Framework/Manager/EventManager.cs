/*
 * Registry of event-name to handler lists. There is one lazily created global instance, plus named
 * instances that Get creates on demand and keeps for the life of the program. Adding the same
 * handler twice to one event is ignored. Dispatch iterates a snapshot, so handlers can add or
 * remove listeners while an event is being sent.
 */
using System.Collections.Generic;

/// <summary>
/// 事件管理：Instance为全局事件，Get(name)取得具名的事件管理器
/// </summary>
public class EventManager
{
    private static EventManager _instance;

    /// <summary>
    /// Named managers are never removed; Destory clears only one manager's listeners and leaves it
    /// in this map.
    /// </summary>
    private static Dictionary<string, EventManager> _managers = new Dictionary<string, EventManager>();

    private Dictionary<string, List<EventHandlerDelegate>> _listeners = new Dictionary<string, List<EventHandlerDelegate>>();

    public static EventManager Instance
    {
        get
        {
            if (_instance == null)
            {
                _instance = new EventManager();
            }
            return _instance;
        }
    }

    public static EventManager Get(string name)
    {
        EventManager manager;
        if (!_managers.TryGetValue(name, out manager))
        {
            manager = new EventManager();
            _managers.Add(name, manager);
        }
        return manager;
    }

    public void AddEventListener(string eventType, EventHandlerDelegate handler)
    {
        List<EventHandlerDelegate> handlers;
        if (!_listeners.TryGetValue(eventType, out handlers))
        {
            handlers = new List<EventHandlerDelegate>();
            _listeners.Add(eventType, handlers);
        }
        // Because duplicates are skipped, a single RemoveEventListener fully unregisters a handler
        // from that event.
        if (!handlers.Contains(handler))
        {
            handlers.Add(handler);
        }
    }

    public void RemoveEventListener(string eventType, EventHandlerDelegate handler)
    {
        List<EventHandlerDelegate> handlers;
        if (_listeners.TryGetValue(eventType, out handlers))
        {
            // An emptied list stays in the dictionary, which is why HasEventListener(string) also
            // checks Count.
            handlers.Remove(handler);
        }
    }

    public bool HasEventListener(string eventType)
    {
        List<EventHandlerDelegate> handlers;
        return _listeners.TryGetValue(eventType, out handlers) && handlers.Count > 0;
    }

    public bool HasEventListener(EventHandlerDelegate handler)
    {
        // Checks every event, so it is true if the handler is registered under any name.
        foreach (List<EventHandlerDelegate> handlers in _listeners.Values)
        {
            if (handlers.Contains(handler))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// 多个参数作为object[]派发
    /// </summary>
    public void DispatchEvent(string eventType, params object[] param)
    {
        // For example, DispatchEvent("x", a, b) delivers a single object[] { a, b } to each
        // handler.
        DispatchEvent(eventType, (object)param);
    }

    public void DispatchEvent(string eventType, object param = null)
    {
        List<EventHandlerDelegate> handlers;
        if (!_listeners.TryGetValue(eventType, out handlers))
        {
            return;
        }
        //回调里可能增删监听，遍历快照
        foreach (EventHandlerDelegate handler in handlers.ToArray())
        {
            // A handler removed by an earlier handler in the same dispatch still runs, because the
            // snapshot was taken first.
            handler(param);
        }
    }

    public void Destory()
    {
        _listeners.Clear();
    }
}
