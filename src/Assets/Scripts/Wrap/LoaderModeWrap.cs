/*
 * Exposes the LoaderMode enum to Lua as two constants, Async and Sync, plus __CastFrom. __CastFrom
 * converts a Lua number by direct cast, or a member name by comparison, and pushes the typed value
 * back; any other argument type raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class LoaderModeWrap
    {
        public LoaderModeWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(LoaderMode), L, a, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(LoaderMode), L, a, null, null, null, null, null);
            // 4 counts the class-table entries below: Async, Sync, UnderlyingSystemType and
            // __CastFrom.
            Utils.BeginClassRegister(typeof(LoaderMode), L, null, 4, 0, 0);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "Async", LoaderMode.Async);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "Sync", LoaderMode.Sync);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LoaderMode));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(LoaderMode), L, a);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted here, without checking it against Async or Sync.
                a.PushLoaderMode(L, (LoaderMode)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if (LuaAPI.xlua_is_eq_str(L, 1, "Async"))
                    a.PushLoaderMode(L, LoaderMode.Async);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Sync"))
                    a.PushLoaderMode(L, LoaderMode.Sync);
				else
                    return LuaAPI.luaL_error(L, "invalid string for LoaderMode!");
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for LoaderMode! Expect number or string, got + " + lua_type);
            }
            
            // One result, the converted value, is left on the stack.
            return 1;
            
        }
	}
}
