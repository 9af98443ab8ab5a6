/*
 * Keeps idle instances per pool name and per key, where the key is either a load path or a prefab
 * Transform. Create first pops an idle instance through Spawn and only instantiates when none is
 * left, recording new instances in spawned so ReturnToPool recognises them. Instances it never
 * created are destroyed instead of pooled. Returned instances are parked under this manager and,
 * by default, deactivated until they are spawned again.
 */
using System.Collections.Generic;
using UnityEngine;
using XLua;

/// <summary>
/// 对象池管理类: 按池名和预设(路径或预设Transform)缓存实例, 回收后重用
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public class PoolManager : SingletonMono<PoolManager>
{
    // 池名 -> 预设键(路径或预设Transform) -> 空闲实例
    private Dictionary<string, Dictionary<object, Stack<Transform>>> pools = new Dictionary<string, Dictionary<object, Stack<Transform>>>();
    // 池中创建的实例 -> 预设键
    private Dictionary<Transform, object> spawned = new Dictionary<Transform, object>();

    /// <summary>
    /// 从池中取出路径对应的实例, 没有则加载预设并实例化
    /// </summary>
    public Transform Create(string pool, string url)
    {
        Transform inst = Spawn(pool, url);
        if (inst != null)
            return inst;

        // The pool name is not stored with the instance, so it goes into whichever pool name
        // ReturnToPool later receives.
        GameObject prefab = ResourceManager.Load<GameObject>(url);
        if (prefab == null)
            return null;
        // A failed load returns null and leaves the pools and the spawned map untouched.
        return Track(Instantiate(prefab).transform, url);
    }

    public Transform Create(string pool, Transform prefab)
    {
        return Create(pool, prefab, null);
    }

    /// <summary>
    /// 从池中取出预设的实例(url为缓存键, 为空时以预设本身为键), 没有则实例化
    /// </summary>
    public Transform Create(string pool, Transform prefab, string url)
    {
        // A null or empty url makes the prefab Transform itself the key, so two prefabs given the
        // same url share one stack.
        object key = string.IsNullOrEmpty(url) ? (object)prefab : url;
        Transform inst = Spawn(pool, key);
        // With no prefab, the result is whatever the pool held, which may be null.
        if (inst != null || prefab == null)
            return inst;
        return Track(Instantiate(prefab.gameObject).transform, key);
    }

    /// <summary>
    /// 回收实例至池中; 非池中创建的实例直接销毁
    /// </summary>
    public void ReturnToPool(string pool, Transform inst, bool deactivate = true)
    {
        if (inst == null)
            return;

        object key;
        if (!spawned.TryGetValue(inst, out key))
        {
            // An instance with no spawned entry, including one forgotten by ReleaseAll, is
            // destroyed rather than pooled.
            Destroy(inst.gameObject);
            return;
        }

        if (deactivate)
            inst.gameObject.SetActive(false);
        // worldPositionStays keeps the instance where it was while it is parked under the manager.
        inst.SetParent(transform, true);

        Dictionary<object, Stack<Transform>> items;
        if (!pools.TryGetValue(pool, out items))
        {
            items = new Dictionary<object, Stack<Transform>>();
            pools.Add(pool, items);
        }
        Stack<Transform> stack;
        if (!items.TryGetValue(key, out stack))
        {
            stack = new Stack<Transform>();
            items.Add(key, stack);
        }
        // This check keeps a second return of the same instance from pushing it twice, which would
        // hand it out to two callers.
        if (!stack.Contains(inst))
            stack.Push(inst);
    }

    /// <summary>
    /// 销毁所有池中空闲的实例
    /// </summary>
    public void ReleasePools()
    {
        foreach (var items in pools.Values)
        {
            foreach (var stack in items.Values)
            {
                foreach (Transform inst in stack)
                {
                    // Destroyed idle instances are forgotten, while instances still in use keep
                    // their spawned entry and can be pooled later.
                    spawned.Remove(inst);
                    if (inst != null)
                        Destroy(inst.gameObject);
                }
            }
        }
        pools.Clear();
    }

    /// <summary>
    /// 销毁空闲实例并忘记所有已创建的实例
    /// </summary>
    public void ReleaseAll()
    {
        ReleasePools();
        // After this, returned instances have no entry and are destroyed instead of pooled.
        spawned.Clear();
    }

    private Transform Spawn(string pool, object key)
    {
        Dictionary<object, Stack<Transform>> items;
        Stack<Transform> stack;
        if (key == null || !pools.TryGetValue(pool, out items) || !items.TryGetValue(key, out stack))
            return null;

        while (stack.Count > 0)
        {
            Transform inst = stack.Pop();
            // Unity objects destroyed elsewhere compare equal to null; such entries are skipped
            // and removed from spawned.
            if (inst != null)
            {
                // The instance is detached from the manager before being activated, keeping its
                // world position.
                inst.SetParent(null, true);
                inst.gameObject.SetActive(true);
                return inst;
            }
            spawned.Remove(inst);
        }
        return null;
    }

    private Transform Track(Transform inst, object key)
    {
        spawned[inst] = key;
        return inst;
    }
}
