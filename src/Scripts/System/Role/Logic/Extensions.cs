/*
 * Extension helpers for vector closeness, reparenting, layers, get-or-add components and
 * string-to-int conversion.
 */
using System;
using UnityEngine;

/// <summary>
/// 扩展方法。
/// </summary>
public static class Extensions
{
    // 坐标相等（忽略浮点误差）
    public static bool RealEqual(this Vector3 a, Vector3 b)
    {
        // Comparing the squared distance avoids a square root; below 1e-6 means the points are
        // less than 0.001 apart.
        return (a - b).sqrMagnitude < 1e-6f;
    }

    // 坐标很接近（0.1 米以内）
    public static bool VeryClose(this Vector3 a, Vector3 b)
    {
        // Example: points 0.09 apart give 0.0081 and pass; points 0.1 apart give 0.01 and fail.
        return (a - b).sqrMagnitude < 0.01f;
    }

    public static void SetParent(this GameObject go, Transform parent, bool worldPositionStays = true)
    {
        go.transform.SetParent(parent, worldPositionStays);
    }

    // 设置自己及所有子节点的层
    public static void SetLayer(this GameObject go, int layer)
    {
        ObjectUtil.SetLayer(go, layer);
    }

    public static T GetOrAddComponent<T>(this GameObject go) where T : Component
    {
        T t = go.GetComponent<T>();
        // Adds a component only when none exists, so repeated calls return the same instance.
        return t != null ? t : go.AddComponent<T>();
    }

    public static T GetOrAddComponent<T>(this Component c) where T : Component
    {
        return c.gameObject.GetOrAddComponent<T>();
    }

    public static Component GetOrAddComponent(this GameObject go, Type type)
    {
        Component t = go.GetComponent(type);
        return t != null ? t : go.AddComponent(type);
    }

    public static Component GetOrAddComponent(this Component c, Type type)
    {
        return c.gameObject.GetOrAddComponent(type);
    }

    public static int ToInt32(this string s)
    {
        // Convert.ToInt32 returns 0 for null and throws FormatException or OverflowException for
        // text that is not a valid Int32.
        return Convert.ToInt32(s);
    }
}
