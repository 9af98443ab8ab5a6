/*
 * Lets Lua scripts use the ResourcePathPriorityType enum. __Register adds its three members as
 * constants on the class table, along with UnderlyingSystemType and the __CastFrom converter.
 * __CastFrom checks the type of its single argument and either casts a number directly or matches
 * a string against the member names. It then pushes the typed value and returns one result.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class ResourcePathPriorityTypeWrap
    {
        public ResourcePathPriorityTypeWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(ResourcePathPriorityType), L, a, 0, 0, 0, 0);
            Utils.EndObjectRegister(typeof(ResourcePathPriorityType), L, a, null, null, null, null, null);
            // 5 counts Invalid, StreamAssetsPathPriority, PersistentDataPathPriority,
            // UnderlyingSystemType and __CastFrom.
            Utils.BeginClassRegister(typeof(ResourcePathPriorityType), L, null, 5, 0, 0);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "Invalid", ResourcePathPriorityType.Invalid);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "StreamAssetsPathPriority", ResourcePathPriorityType.StreamAssetsPathPriority);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "PersistentDataPathPriority", ResourcePathPriorityType.PersistentDataPathPriority);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ResourcePathPriorityType));
            Utils.RegisterFunc(L, Utils.CLS_IDX, "__CastFrom", __CastFrom);
            Utils.EndClassRegister(typeof(ResourcePathPriorityType), L, a);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CastFrom(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            LuaTypes lua_type = LuaAPI.lua_type(L, 1);
            if (lua_type == LuaTypes.LUA_TNUMBER)
            {
                // The integer becomes the enum value unchanged, with no check that it names a
                // member.
                a.PushResourcePathPriorityType(L, (ResourcePathPriorityType)LuaAPI.xlua_tointeger(L, 1));
            }
            else if(lua_type == LuaTypes.LUA_TSTRING)
            {
                // A string must equal one of the three member names as spelled here, including
                // StreamAssetsPathPriority; any other string fails with a Lua error.
                if (LuaAPI.xlua_is_eq_str(L, 1, "Invalid"))
                    a.PushResourcePathPriorityType(L, ResourcePathPriorityType.Invalid);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "StreamAssetsPathPriority"))
                    a.PushResourcePathPriorityType(L, ResourcePathPriorityType.StreamAssetsPathPriority);
				
                else if (LuaAPI.xlua_is_eq_str(L, 1, "PersistentDataPathPriority"))
                    a.PushResourcePathPriorityType(L, ResourcePathPriorityType.PersistentDataPathPriority);
				else
                    return LuaAPI.luaL_error(L, "invalid string for ResourcePathPriorityType!");
            }
            else
            {
                return LuaAPI.luaL_error(L, "invalid lua type for ResourcePathPriorityType! Expect number or string, got + " + lua_type);
            }
            
            return 1;
            
        }
	}
}
