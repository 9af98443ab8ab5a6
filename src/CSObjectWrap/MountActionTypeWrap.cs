/*
 * Exposes the MountActionType enum to Lua through xLua. __Register registers no instance members,
 * and adds None, Up, Ride, Down, the System.Type and a __CastFrom converter to the class table.
 * __CastFrom accepts a Lua number or one of the four names, pushes the matching MountActionType,
 * and raises a Lua error for other input.
 */
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    using Utils = XLua.Utils;
    public class MountActionTypeWrap
    {
		public static void __Register(RealStatePtr L)
		{
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			Utils.BeginObjectRegister(typeof(MountActionType), L, translator, 0, 0, 0, 0);
			
			
			Utils.EndObjectRegister(typeof(MountActionType), L, translator, null, null,
			    null, null, null);

		    // The count 6 equals the entries registered below: four values, UnderlyingSystemType
		    // and __CastFrom.
		    Utils.BeginClassRegister(typeof(MountActionType), L, null, 6, 0, 0);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "None", MountActionType.None);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Up", MountActionType.Up);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Ride", MountActionType.Ride);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Down", MountActionType.Down);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(MountActionType));
			
			Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(MountActionType), L, translator);
		}
		
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(RealStatePtr L)
        {
			ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer is cast without a range check, so a number such as 9 still yields a
                // MountActionType even when no name matches it.
                translator.PushMountActionType(L, (MountActionType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared in the order None, Up, Ride, Down, and the first match is
                // pushed; a string that matches none of them reaches the error branch.
                if(LuaAPI.xlua_is_eq_str(L, 1, "None"))
                {
                    translator.PushMountActionType(L, MountActionType.None);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Up"))
                {
                    translator.PushMountActionType(L, MountActionType.Up);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Ride"))
                {
                    translator.PushMountActionType(L, MountActionType.Ride);
                }
                else if(LuaAPI.xlua_is_eq_str(L, 1, "Down"))
                {
                    translator.PushMountActionType(L, MountActionType.Down);
                }
				else
				{
					// luaL_error does not return; the return exists only for the compiler.
					return LuaAPI.luaL_error(L, "invalid string for MountActionType!");
				}
            }
            else
            {
                // Nil, boolean, table and every other type that is neither number nor string ends
                // here.
                return LuaAPI.luaL_error(L, "invalid lua type for MountActionType! Expect number or string, got + " + lua_type);
            }
            // Exactly one value, the converted enum, is returned to Lua.
            return 1;
        }
		
    }
}
