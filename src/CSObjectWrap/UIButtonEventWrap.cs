/*
 * Exposes the UIButtonEvent enum to Lua through xLua. __Register registers no instance members,
 * and adds CLICK, DOWN, UP, EXIT, the System.Type and a __CastFrom converter to the class table.
 * __CastFrom accepts a Lua number or one of the four names, pushes the matching UIButtonEvent, and
 * raises a Lua error for anything else.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UIButtonEventWrap
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(UIButtonEvent), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(UIButtonEvent), L, translator, null, null,
			    null, null, null);

		    // The count 6 equals four values plus UnderlyingSystemType and __CastFrom registered
		    // below.
		    Utils.BeginClassRegister(typeof(UIButtonEvent), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "CLICK", UIButtonEvent.CLICK);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DOWN", UIButtonEvent.DOWN);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UP", UIButtonEvent.UP);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EXIT", UIButtonEvent.EXIT);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UIButtonEvent));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UIButtonEvent), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The cast performs no membership check, so 12 becomes (UIButtonEvent)12 even with
                // no name for it.
                translator.PushUIButtonEvent(L, (UIButtonEvent)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // CLICK, DOWN, UP and EXIT are tested in order; the first match is pushed and an
                // unmatched string reaches the error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "CLICK"))
                {
                    translator.PushUIButtonEvent(L, UIButtonEvent.CLICK);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "DOWN"))
                {
                    translator.PushUIButtonEvent(L, UIButtonEvent.DOWN);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "UP"))
                {
                    translator.PushUIButtonEvent(L, UIButtonEvent.UP);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EXIT"))
                {
                    translator.PushUIButtonEvent(L, UIButtonEvent.EXIT);
                }
				else
				{
					// luaL_error unwinds into Lua and never returns here.
					return LuaAPI.luaL_error(L, "invalid string for UIButtonEvent!");
				}
            }
            else
            {
                // Nil, boolean, table and every other non-number, non-string value is rejected
                // here.
                return LuaAPI.luaL_error(L, "invalid lua type for UIButtonEvent! Expect number or string, got + " + lua_type);
            }
            // Returns one value, the converted UIButtonEvent, to Lua.
            return 1;
        }
		
    }
}
