/*
 * Gives Lua the ResourcePathType enum. The four members Invalid, StreamPath, WritablePath and Http
 * are registered as class-table constants, and __CastFrom converts a Lua number or member name
 * into a typed ResourcePathType. The converter pushes through PushResourcePathType and reports bad
 * input with a Lua error rather than a default value.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class ResourcePathTypeWrap
    {
        public ResourcePathTypeWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ResourcePathType), L, a, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(ResourcePathType), L, a, null, null, null, null, null);
            // 6 counts the four members plus UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(ResourcePathType), L, null, 6, 0, 0);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "Invalid", ResourcePathType.Invalid);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "StreamPath", ResourcePathType.StreamPath);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "WritablePath", ResourcePathType.WritablePath);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "Http", ResourcePathType.Http);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ResourcePathType));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ResourcePathType), L, a);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            // Argument 1 alone decides the result; no other argument is read.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // This is a direct cast: a Lua number 2 yields (ResourcePathType)2, and integers
                // that match no member still convert.
                a.PushResourcePathType(L, (ResourcePathType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Strings are checked against the four names in order, and the first match pushes
                // its member.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Invalid"))
                    a.PushResourcePathType(L, ResourcePathType.Invalid);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "StreamPath"))
                    a.PushResourcePathType(L, ResourcePathType.StreamPath);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "WritablePath"))
                    a.PushResourcePathType(L, ResourcePathType.WritablePath);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Http"))
                    a.PushResourcePathType(L, ResourcePathType.Http);
				else
                    return LuaAPI.luaL_error(L, "invalid string for ResourcePathType!");
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for ResourcePathType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
            
        }
	}
}
