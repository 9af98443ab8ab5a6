/*
 * Exposes the SDKSubmitRoleType enum to Lua through xLua. __Register registers no instance
 * members, and adds the five named values, the System.Type and a __CastFrom converter to the class
 * table. Lua scripts can then refer to the values by name, or convert a number or name string with
 * __CastFrom, which pushes the matching enum or raises a Lua error.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class SDKSubmitRoleTypeWrap
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(SDKSubmitRoleType), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(SDKSubmitRoleType), L, translator, null, null,
			    null, null, null);

		    // The count 7 equals the entries registered below: five values, UnderlyingSystemType
		    // and __CastFrom.
		    Utils.BeginClassRegister(typeof(SDKSubmitRoleType), L, null, 7, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SELECT_SERVER", SDKSubmitRoleType.SELECT_SERVER);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CREATE_ROLE", SDKSubmitRoleType.CREATE_ROLE);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ENTER_GAME", SDKSubmitRoleType.ENTER_GAME);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LEVEL_UP", SDKSubmitRoleType.LEVEL_UP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "QUIT_GAME", SDKSubmitRoleType.QUIT_GAME);
            // UnderlyingSystemType hands Lua the System.Type object itself rather than an enum
            // value.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(SDKSubmitRoleType));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(SDKSubmitRoleType), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // No membership check is made, so any integer, for example 100, becomes
                // (SDKSubmitRoleType)100.
                translator.PushSDKSubmitRoleType(L, (SDKSubmitRoleType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The five names are compared in declaration order until one matches. A string
                // matching none, such as "ENTER", reaches the invalid-string error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "SELECT_SERVER"))
                {
                    translator.PushSDKSubmitRoleType(L, SDKSubmitRoleType.SELECT_SERVER);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "CREATE_ROLE"))
                {
                    translator.PushSDKSubmitRoleType(L, SDKSubmitRoleType.CREATE_ROLE);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ENTER_GAME"))
                {
                    translator.PushSDKSubmitRoleType(L, SDKSubmitRoleType.ENTER_GAME);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "LEVEL_UP"))
                {
                    translator.PushSDKSubmitRoleType(L, SDKSubmitRoleType.LEVEL_UP);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "QUIT_GAME"))
                {
                    translator.PushSDKSubmitRoleType(L, SDKSubmitRoleType.QUIT_GAME);
                }
				else
				{
					// luaL_error transfers control to the Lua error handler; the return is never
					// reached.
					return LuaAPI.luaL_error(L, "invalid string for SDKSubmitRoleType!");
				}
            }
            else
            {
                // Only numbers and strings are convertible; nil, tables and the rest end here.
                return LuaAPI.luaL_error(L, "invalid lua type for SDKSubmitRoleType! Expect number or string, got + " + lua_type);
            }
            // One result, the pushed enum, is returned to Lua.
            return 1;
        }
		
    }
}
