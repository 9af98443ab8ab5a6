/*
 * Gives Lua access to the LoaderLocation enum. Its three members become constants on the class
 * table, and __CastFrom turns a Lua number or member name into a LoaderLocation value. No
 * constructor is registered.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class LoaderLocationWrap
    {
        public LoaderLocationWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(LoaderLocation), L, a, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(LoaderLocation), L, a, null, null, null, null, null);
            // 5 is the three members plus UnderlyingSystemType and __CastFrom; keep it in step
            // when the list changes.
            Utils.BeginClassRegister(typeof(LoaderLocation), L, null, 5, 0, 0);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "Auto", LoaderLocation.Auto);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "StreamingAssets", LoaderLocation.StreamingAssets);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "PersistentData", LoaderLocation.PersistentData);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LoaderLocation));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(LoaderLocation), L, a);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Numbers are cast unchecked, so the result carries the integer's value whether or
                // not a member has that value.
                a.PushLoaderLocation(L, (LoaderLocation)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // A string that matches none of the three names makes the call fail with a Lua
                // error instead of returning a default.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Auto"))
                    a.PushLoaderLocation(L, LoaderLocation.Auto);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "StreamingAssets"))
                    a.PushLoaderLocation(L, LoaderLocation.StreamingAssets);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PersistentData"))
                    a.PushLoaderLocation(L, LoaderLocation.PersistentData);
				else
                    return LuaAPI.luaL_error(L, "invalid string for LoaderLocation!");
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for LoaderLocation! Expect number or string, got + " + lua_type);
            }
            
            return 1;
            
        }
	}
}
