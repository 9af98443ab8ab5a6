using UnityEngine;
using XLua;

/// <summary>
/// Lua 脚本加载器: require 'Core/GlobalDefine' 找 Lua/Core/GlobalDefine.lua (随包数据, 经 ResourceManager)
/// </summary>
[LuaCallCSharp(GenFlag.No)]
public class LuaLoader
{
    public const string LUA_ROOT = "Lua/";
    public const string LUA_EXT = ".lua";

    /// <summary>
    /// 模块名 → 资源路径
    /// </summary>
    public static string GetLuaScriptPath(string moduleName)
    {
        return StringUtil.Concat(LUA_ROOT, moduleName.Replace('.', '/'), LUA_EXT);
    }

    /// <summary>
    /// LuaEnv 的自定义加载器: 找不到返回 null, 交给下一个加载器
    /// </summary>
    public static byte[] loader(ref string filepath)
    {
        string path = GetLuaScriptPath(filepath);
        if (!ResourceManager.Exists(path))
        {
            return null;
        }
        TextAsset ta = ResourceManager.Load<TextAsset>(path);
        byte[] bytes = ta.bytes;
        ResourceManager.Release(path, true, true);
        filepath = path;
        return bytes;
    }
}
