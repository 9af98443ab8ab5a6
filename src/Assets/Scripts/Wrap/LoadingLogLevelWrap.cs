/*
 * Publishes the LoadingLogLevel enum to Lua. None, ShowTime and ShowDetail become class-table
 * constants, and __CastFrom maps a number or one of those names to a LoadingLogLevel pushed
 * through PushLoadingLogLevel. It registers no constructor and no instance members.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class LoadingLogLevelWrap
    {
        public LoadingLogLevelWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(LoadingLogLevel), L, a, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(LoadingLogLevel), L, a, null, null, null, null, null);
            // 5 is the three levels plus UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(LoadingLogLevel), L, null, 5, 0, 0);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "None", LoadingLogLevel.None);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "ShowTime", LoadingLogLevel.ShowTime);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "ShowDetail", LoadingLogLevel.ShowDetail);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "UnderlyingSystemType", typeof(LoadingLogLevel));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(LoadingLogLevel), L, a);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            // Only number and string arguments convert; a table, nil or any other type raises a
            // Lua error that includes the type received.
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                a.PushLoadingLogLevel(L, (LoadingLogLevel)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Each name is tried in turn. For example, "ShowTime" fails the first comparison,
                // matches the second, and pushes LoadingLogLevel.ShowTime.
                if (LuaAPI.xlua_is_eq_str(L, 1, "None"))
                    a.PushLoadingLogLevel(L, LoadingLogLevel.None);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ShowTime"))
                    a.PushLoadingLogLevel(L, LoadingLogLevel.ShowTime);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "ShowDetail"))
                    a.PushLoadingLogLevel(L, LoadingLogLevel.ShowDetail);
				else
                    return LuaAPI.luaL_error(L, "invalid string for LoadingLogLevel!");
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for LoadingLogLevel! Expect number or string, got + " + lua_type);
            }
            
            return 1;
            
        }
	}
}
