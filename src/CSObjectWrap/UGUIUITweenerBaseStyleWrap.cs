/*
 * Exposes the nested enum UGUI.UITweenerBase.Style to Lua through xLua. __Register registers no
 * instance members, and adds Once, Loop, PingPong, the System.Type and a __CastFrom converter to
 * the class table. __CastFrom turns a Lua number or one of the three names into a pushed Style,
 * and raises a Lua error for other input.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class UGUIUITweenerBaseStyleWrap
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(UGUI.UITweenerBase.Style), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(UGUI.UITweenerBase.Style), L, translator, null, null,
			    null, null, null);

		    // The class count 5 matches the three values plus UnderlyingSystemType and __CastFrom
		    // below.
		    Utils.BeginClassRegister(typeof(UGUI.UITweenerBase.Style), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Once", UGUI.UITweenerBase.Style.Once);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Loop", UGUI.UITweenerBase.Style.Loop);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PingPong", UGUI.UITweenerBase.Style.PingPong);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(UGUI.UITweenerBase.Style));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(UGUI.UITweenerBase.Style), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast unchecked, so a number such as 3 gives (Style)3 even though
                // only three names are registered.
                translator.PushUGUIUITweenerBaseStyle(L, (UGUI.UITweenerBase.Style)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Once, Loop and PingPong are compared in that order; a string outside them falls
                // to the error branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "Once"))
                {
                    translator.PushUGUIUITweenerBaseStyle(L, UGUI.UITweenerBase.Style.Once);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Loop"))
                {
                    translator.PushUGUIUITweenerBaseStyle(L, UGUI.UITweenerBase.Style.Loop);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "PingPong"))
                {
                    translator.PushUGUIUITweenerBaseStyle(L, UGUI.UITweenerBase.Style.PingPong);
                }
				else
				{
					// luaL_error does not return to this method.
					return LuaAPI.luaL_error(L, "invalid string for UGUI.UITweenerBase.Style!");
				}
            }
            else
            {
                // Every type other than number or string ends here.
                return LuaAPI.luaL_error(L, "invalid lua type for UGUI.UITweenerBase.Style! Expect number or string, got + " + lua_type);
            }
            // The pushed Style is the single result.
            return 1;
        }
		
    }
}
