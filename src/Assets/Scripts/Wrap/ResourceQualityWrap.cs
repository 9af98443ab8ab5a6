/*
 * Exposes the ResourceQuality enum to Lua as three constants, Sd, Hd and Ld, plus a __CastFrom
 * converter. The converter accepts a number, which it casts straight to the enum, or one of those
 * three names. It pushes the result with PushResourceQuality; any other input raises a Lua error.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class ResourceQualityWrap
    {
        public ResourceQualityWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ResourceQuality), L, a, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(ResourceQuality), L, a, null, null, null, null, null);
            // 5 is Sd, Hd, Ld, UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(ResourceQuality), L, null, 5, 0, 0);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "Sd", ResourceQuality.Sd);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "Hd", ResourceQuality.Hd);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "Ld", ResourceQuality.Ld);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ResourceQuality));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ResourceQuality), L, a);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The number is cast with no check, so values outside Sd, Hd and Ld still convert.
                a.PushResourceQuality(L, (ResourceQuality)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // Names are compared in registration order; the first match pushes its member and
                // control falls through to return one result.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Sd"))
                    a.PushResourceQuality(L, ResourceQuality.Sd);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Hd"))
                    a.PushResourceQuality(L, ResourceQuality.Hd);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "Ld"))
                    a.PushResourceQuality(L, ResourceQuality.Ld);
				else
                    return LuaAPI.luaL_error(L, "invalid string for ResourceQuality!");
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for ResourceQuality! Expect number or string, got + " + lua_type);
            }
            
            return 1;
            
        }
	}
}
