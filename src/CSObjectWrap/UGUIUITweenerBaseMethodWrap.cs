/*
 * Exposes the nested enum UGUI.UITweenerBase.Method to Lua through xLua. __Register registers no
 * instance members, and fills the class table with fourteen named values, the System.Type and a
 * __CastFrom converter. Lua code reads values directly by name, or passes a number or name string
 * to __CastFrom. __CastFrom pushes the matching enum and raises a Lua error on other input.
 * Conversion goes through PushUGUIUITweenerBaseMethod, the push helper for this enum.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UGUIUITweenerBaseMethodWrap
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// Zero methods, fields, getters and setters: instances of the enum carry no members on
			// the Lua side.
			Utils.BeginObjectRegister(typeof(UGUI.UITweenerBase.Method), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(UGUI.UITweenerBase.Method), L, translator, null, null,
			    null, null, null);

		    // The count 16 equals the entries registered below: fourteen values,
		    // UnderlyingSystemType and __CastFrom.
		    Utils.BeginClassRegister(typeof(UGUI.UITweenerBase.Method), L, null, 16, 0, 0);
			// Each value is stored under its C# name, so Lua reads them by that name.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Linear", UGUI.UITweenerBase.Method.Linear);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseIn", UGUI.UITweenerBase.Method.EaseIn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseOut", UGUI.UITweenerBase.Method.EaseOut);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "EaseInOut", UGUI.UITweenerBase.Method.EaseInOut);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BounceIn", UGUI.UITweenerBase.Method.BounceIn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BounceOut", UGUI.UITweenerBase.Method.BounceOut);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BackIn", UGUI.UITweenerBase.Method.BackIn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BackOut", UGUI.UITweenerBase.Method.BackOut);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ElasticIn", UGUI.UITweenerBase.Method.ElasticIn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ElasticOut", UGUI.UITweenerBase.Method.ElasticOut);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SineIn", UGUI.UITweenerBase.Method.SineIn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SineOut", UGUI.UITweenerBase.Method.SineOut);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ExpoIn", UGUI.UITweenerBase.Method.ExpoIn);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ExpoOut", UGUI.UITweenerBase.Method.ExpoOut);
            // UnderlyingSystemType gives Lua the System.Type of the nested enum, not an enum
            // value.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UGUI.UITweenerBase.Method));
			
			// __CastFrom is a class-level function, called on the class table rather than on a
			// value.
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UGUI.UITweenerBase.Method), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a range check, so any number passes; for example 20
                // becomes (Method)20 even though no member name is registered for it here.
                translator.PushUGUIUITweenerBaseMethod(L, (UGUI.UITweenerBase.Method)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // The names are tested one by one in registration order, and the first match is
                // pushed. ExpoOut and any unknown string therefore cost all fourteen comparisons.
                // A new member needs its own branch here as well as a RegisterObject line above
                // and a higher class count.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Linear"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.Linear);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseIn"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.EaseIn);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseOut"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.EaseOut);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "EaseInOut"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.EaseInOut);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BounceIn"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.BounceIn);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BounceOut"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.BounceOut);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BackIn"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.BackIn);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "BackOut"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.BackOut);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ElasticIn"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.ElasticIn);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ElasticOut"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.ElasticOut);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SineIn"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.SineIn);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "SineOut"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.SineOut);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ExpoIn"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.ExpoIn);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "ExpoOut"))
                {
                    translator.PushUGUIUITweenerBaseMethod(L, UGUI.UITweenerBase.Method.ExpoOut);
                }
				else
				{
					// luaL_error raises the error inside Lua and does not return; the return only
					// satisfies the signature.
					return LuaAPI.luaL_error(L, "invalid string for UGUI.UITweenerBase.Method!");
				}
            }
            else
            {
                // Values of any other Lua type, such as nil, boolean or table, are rejected here
                // with the type in the message.
                return LuaAPI.luaL_error(L, "invalid lua type for UGUI.UITweenerBase.Method! Expect number or string, got + " + lua_type);
            }
            // One value, the converted enum, is left on the stack for Lua.
            return 1;
        }
		
    }
}
