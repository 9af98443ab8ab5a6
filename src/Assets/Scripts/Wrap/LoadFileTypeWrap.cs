/*
 * Makes the LoadFileType enum usable from Lua. __Register publishes each member as a constant on
 * the class table, and __CastFrom converts a Lua number or member name into a LoadFileType pushed
 * through PushLoadFileType. No constructor is registered (the creator is null), so Lua works only
 * with the constants and the cast. The names in the constant list and in the string branch must
 * match the enum's members for a name to convert.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class LoadFileTypeWrap
    {
        public LoadFileTypeWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            // All the counts are zero because the enum exposes no instance methods, getters or
            // setters, so the object side stays empty.
            Utils.BeginObjectRegister(typeof(LoadFileType), L, a, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(LoadFileType), L, a, null, null, null, null, null);
            // 16 counts the class-table entries registered below: 14 members plus
            // UnderlyingSystemType and __CastFrom (14 + 2 = 16).
            Utils.BeginClassRegister(typeof(LoadFileType), L, null, 16, 0, 0);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "NONE", LoadFileType.NONE);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "IMAGE", LoadFileType.IMAGE);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "UNITY3D", LoadFileType.UNITY3D);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "TEXT", LoadFileType.TEXT);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "AUDIO", LoadFileType.AUDIO);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "FONT", LoadFileType.FONT);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "BINARY", LoadFileType.BINARY);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "NET", LoadFileType.NET);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "NET_IMAGE", LoadFileType.NET_IMAGE);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "NET_UNITY3D", LoadFileType.NET_UNITY3D);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "NET_TEXT", LoadFileType.NET_TEXT);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "NET_AUDIO", LoadFileType.NET_AUDIO);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "NET_FONT", LoadFileType.NET_FONT);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "NET_BINARY", LoadFileType.NET_BINARY);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LoadFileType));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(LoadFileType), L, a);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            // The Lua type of argument 1 picks the conversion. Numbers are cast directly, strings
            // are matched by name, and any other type raises a Lua error that names the type
            // received.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast with no range check, so any integer converts, including one
                // that matches no named member.
                a.PushLoadFileType(L, (LoadFileType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared one at a time in member order. Each name appears once, so at
                // most one branch matches, and a string that matches none raises the Lua error at
                // the end.
                if (LuaAPI.xlua_is_eq_str(L, 1, "NONE"))
                    a.PushLoadFileType(L, LoadFileType.NONE);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "IMAGE"))
                    a.PushLoadFileType(L, LoadFileType.IMAGE);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "UNITY3D"))
                    a.PushLoadFileType(L, LoadFileType.UNITY3D);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "TEXT"))
                    a.PushLoadFileType(L, LoadFileType.TEXT);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "AUDIO"))
                    a.PushLoadFileType(L, LoadFileType.AUDIO);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "FONT"))
                    a.PushLoadFileType(L, LoadFileType.FONT);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "BINARY"))
                    a.PushLoadFileType(L, LoadFileType.BINARY);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NET"))
                    a.PushLoadFileType(L, LoadFileType.NET);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NET_IMAGE"))
                    a.PushLoadFileType(L, LoadFileType.NET_IMAGE);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NET_UNITY3D"))
                    a.PushLoadFileType(L, LoadFileType.NET_UNITY3D);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NET_TEXT"))
                    a.PushLoadFileType(L, LoadFileType.NET_TEXT);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NET_AUDIO"))
                    a.PushLoadFileType(L, LoadFileType.NET_AUDIO);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NET_FONT"))
                    a.PushLoadFileType(L, LoadFileType.NET_FONT);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "NET_BINARY"))
                    a.PushLoadFileType(L, LoadFileType.NET_BINARY);
				else
                    return LuaAPI.luaL_error(L, "invalid string for LoadFileType!");
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for LoadFileType! Expect number or string, got + " + lua_type);
            }
            
            // This line is reached only after one of the push branches, so exactly one
            // LoadFileType value is on top for Lua.
            return 1;
            
        }
	}
}
