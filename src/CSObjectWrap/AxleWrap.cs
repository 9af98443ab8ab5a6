/*
 * Exposes the Axle enum to Lua through xLua. __Register registers no instance members, and fills
 * the class table with the named values X, Y and Z, the System.Type and a __CastFrom converter.
 * __CastFrom turns a Lua number, or one of those three names, into a pushed Axle and raises a Lua
 * error for anything else.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class AxleWrap
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(Axle), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(Axle), L, translator, null, null,
			    null, null, null);

		    // The class field count 5 equals the entries added below: three values,
		    // UnderlyingSystemType and __CastFrom.
		    Utils.BeginClassRegister(typeof(Axle), L, null, 5, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "X", Axle.X);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Y", Axle.Y);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Z", Axle.Z);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(Axle));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(Axle), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // Any integer is accepted, because a C# enum cast does not check membership: 7
                // becomes (Axle)7 even though no member is named for it.
                translator.PushAxle(L, (Axle)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                if(LuaAPI.xlua_is_eq_str(L, 1, "X"))
                {
                    translator.PushAxle(L, Axle.X);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Y"))
                {
                    translator.PushAxle(L, Axle.Y);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Z"))
                {
                    translator.PushAxle(L, Axle.Z);
                }
				else
				{
					// luaL_error raises the Lua error and does not come back; the return only
					// satisfies the signature.
					return LuaAPI.luaL_error(L, "invalid string for Axle!");
				}
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for Axle! Expect number or string, got + " + lua_type);
            }
            // One result, the pushed Axle, is left for the Lua caller.
            return 1;
        }
		
    }
}
