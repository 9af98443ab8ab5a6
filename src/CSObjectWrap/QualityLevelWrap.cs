/*
 * Exposes the QualityLevel enum to Lua through xLua. __Register registers no instance members, and
 * puts Low, Normal, High, the System.Type and a __CastFrom converter in the class table.
 * __CastFrom converts a Lua number or one of the three names into a pushed QualityLevel, and
 * raises a Lua error otherwise.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class QualityLevelWrap
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(QualityLevel), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(QualityLevel), L, translator, null, null,
			    null, null, null);

		    // The 5 matches the three values plus UnderlyingSystemType and __CastFrom registered
		    // below.
		    Utils.BeginClassRegister(typeof(QualityLevel), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Low", QualityLevel.Low);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Normal", QualityLevel.Normal);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "High", QualityLevel.High);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(QualityLevel));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(QualityLevel), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The cast from the Lua integer is unchecked, so out-of-range numbers such as 42
                // pass through as (QualityLevel)42.
                translator.PushQualityLevel(L, (QualityLevel)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Low, Normal and High are tried in turn; any other string falls to the
                // invalid-string error.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Low"))
                {
                    translator.PushQualityLevel(L, QualityLevel.Low);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Normal"))
                {
                    translator.PushQualityLevel(L, QualityLevel.Normal);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "High"))
                {
                    translator.PushQualityLevel(L, QualityLevel.High);
                }
				else
				{
					// luaL_error unwinds into Lua and never returns here.
					return LuaAPI.luaL_error(L, "invalid string for QualityLevel!");
				}
            }
            else
            {
                // Every Lua type other than number or string is rejected here.
                return LuaAPI.luaL_error(L, "invalid lua type for QualityLevel! Expect number or string, got + " + lua_type);
            }
            // The single pushed QualityLevel is the call's result.
            return 1;
        }
		
    }
}
