// Stand-in for the Yijie (1SDK) channel SDK: native calls do nothing (no login or payment callback ever comes, so nothing is paid).
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Nodes;

public static class YijieSDK
{
    public static void setLoginListener(IntPtr context, string gameObject, string listener) { }
    public static void login(IntPtr context, string customParams) { }
    public static void pay(IntPtr context, string gameObject, int unitPrice, string unitName, int count, string callBackInfo, string callBackUrl, string payResultListener) { }
    public static void setRoleData(IntPtr context, string roleId, string roleName, string roleLevel, string zoneId, string zoneName) { }
    public static void setData(IntPtr context, string key, string value) { }
    public static void exit(IntPtr context, string gameObject, string listener) { }
}

// The SDK's JSON object: get gives a string for a value and an SFJSONObject for a nested object (null when absent).
public class SFJSONObject
{
    readonly JsonObject obj;
    public SFJSONObject() { obj = new JsonObject(); }
    public SFJSONObject(string json) { obj = JsonNode.Parse(json) as JsonObject ?? new JsonObject(); }
    SFJSONObject(JsonObject o) { obj = o; }
    public object get(string key)
    {
        if (!obj.TryGetPropertyValue(key, out JsonNode v) || v == null) return null;
        if (v is JsonObject o) return new SFJSONObject(o);
        return v.GetValueKind() == JsonValueKind.String ? v.GetValue<string>() : v.ToJsonString();
    }
    public void put(string key, object value) { obj[key] = value is SFJSONObject o ? JsonNode.Parse(o.toString()) : JsonValue.Create(value?.ToString()); }
    public string toString() { return obj.ToJsonString(); }
    public override string ToString() { return toString(); }
}
