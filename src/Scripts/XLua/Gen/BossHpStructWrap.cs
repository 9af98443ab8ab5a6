/*
 * Makes the six BossHpStruct fields readable and writable from Lua through xLua property access.
 * __Register puts one getter and one setter per field into the instance getter and setter tables.
 * Reading obj.hp in Lua therefore runs a getter callback, and obj.hp = v runs a setter callback.
 * The class table only gets the type object and a no-argument constructor hook. Each callback
 * takes the C# object from stack slot 1, and a setter also takes the new value from slot 2 and
 * converts it to the field's type. Thrown exceptions become Lua errors.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap {
    public class BossHpStructWrap {
        #region BossHpStruct.__Register
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Six getters and six setters, matching the two groups of registrations that follow;
            // there are no metamethods or methods.
            Utils.BeginObjectRegister(typeof(global::BossHpStruct), L, translator, 0, 0, 6, 6, -1);
            // Index -2 is the getter table, so reading obj.uuid in Lua runs _g_get_uuid with the
            // object in slot 1.
            Utils.RegisterFunc(L, -2, "uuid", _g_get_uuid);
            Utils.RegisterFunc(L, -2, "id", _g_get_id);
            Utils.RegisterFunc(L, -2, "distance", _g_get_distance);
            Utils.RegisterFunc(L, -2, "hp", _g_get_hp);
            Utils.RegisterFunc(L, -2, "maxhp", _g_get_maxhp);
            Utils.RegisterFunc(L, -2, "firstLootOwnerName", _g_get_firstLootOwnerName);
            
			// Index -1 is the setter table, and it is filled with the same six names, so every
			// readable field is also assignable from Lua.
			Utils.RegisterFunc(L, -1, "uuid", _s_set_uuid);
            Utils.RegisterFunc(L, -1, "id", _s_set_id);
            Utils.RegisterFunc(L, -1, "distance", _s_set_distance);
            Utils.RegisterFunc(L, -1, "hp", _s_set_hp);
            Utils.RegisterFunc(L, -1, "maxhp", _s_set_maxhp);
            Utils.RegisterFunc(L, -1, "firstLootOwnerName", _s_set_firstLootOwnerName);
            
			Utils.EndObjectRegister(typeof(global::BossHpStruct), L, translator, null, null, null, null, null);
			// Only one class field, UnderlyingSystemType, because no static members are exposed.
			Utils.BeginClassRegister(typeof(global::BossHpStruct), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(global::BossHpStruct));
			Utils.EndClassRegister(typeof(global::BossHpStruct), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A single stack value means no constructor arguments were given; any other count
                // falls through to the error after the try.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    global::BossHpStruct gen_ret = new global::BossHpStruct();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BossHpStruct constructor!");
            
        }
        
        #endregion
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_uuid(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BossHpStruct gen_to_be_invoked = (global::BossHpStruct)translator.FastGetCSObj(L, 1);
                // uuid is pushed with the 64-bit unsigned call rather than as a plain number so
                // that all 64 bits survive, because a double holds integers exactly only up to
                // 2^53.
                LuaAPI.lua_pushuint64(L, gen_to_be_invoked.uuid);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Every getter returns 1 because it pushes exactly one value.
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_id(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BossHpStruct gen_to_be_invoked = (global::BossHpStruct)translator.FastGetCSObj(L, 1);
                // id is pushed as a Lua integer, and its setter reads it back with the matching
                // integer call.
                LuaAPI.xlua_pushinteger(L, gen_to_be_invoked.id);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_distance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BossHpStruct gen_to_be_invoked = (global::BossHpStruct)translator.FastGetCSObj(L, 1);
                // distance is pushed as a Lua number; widening the float to a double loses no
                // precision.
                LuaAPI.lua_pushnumber(L, gen_to_be_invoked.distance);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_hp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BossHpStruct gen_to_be_invoked = (global::BossHpStruct)translator.FastGetCSObj(L, 1);
                // hp uses the same 64-bit unsigned push as uuid, so large values keep every bit.
                LuaAPI.lua_pushuint64(L, gen_to_be_invoked.hp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_maxhp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BossHpStruct gen_to_be_invoked = (global::BossHpStruct)translator.FastGetCSObj(L, 1);
                // maxhp uses the same 64-bit push as hp, so Lua can compare the two without
                // conversion loss.
                LuaAPI.lua_pushuint64(L, gen_to_be_invoked.maxhp);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_firstLootOwnerName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BossHpStruct gen_to_be_invoked = (global::BossHpStruct)translator.FastGetCSObj(L, 1);
                // The name is pushed as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.firstLootOwnerName);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_uuid(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BossHpStruct gen_to_be_invoked = (global::BossHpStruct)translator.FastGetCSObj(L, 1);
                // Slot 2 holds the value assigned in Lua, and lua_touint64 reads it as a 64-bit
                // unsigned integer, the counterpart of the getter's push.
                gen_to_be_invoked.uuid = LuaAPI.lua_touint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Setters return 0 because an assignment yields no Lua result.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_id(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BossHpStruct gen_to_be_invoked = (global::BossHpStruct)translator.FastGetCSObj(L, 1);
                // The assigned value is read from slot 2 as an integer.
                gen_to_be_invoked.id = LuaAPI.xlua_tointeger(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_distance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BossHpStruct gen_to_be_invoked = (global::BossHpStruct)translator.FastGetCSObj(L, 1);
                // Lua numbers arrive as doubles and are narrowed to float here: 12.5 is stored
                // exactly, while 0.1 becomes the nearest float, about 0.100000001.
                gen_to_be_invoked.distance = (float)LuaAPI.lua_tonumber(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_hp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BossHpStruct gen_to_be_invoked = (global::BossHpStruct)translator.FastGetCSObj(L, 1);
                // hp is read back with the same 64-bit unsigned call that its getter pairs with.
                gen_to_be_invoked.hp = LuaAPI.lua_touint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_maxhp(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BossHpStruct gen_to_be_invoked = (global::BossHpStruct)translator.FastGetCSObj(L, 1);
                // maxhp is read the same way as hp.
                gen_to_be_invoked.maxhp = LuaAPI.lua_touint64(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_firstLootOwnerName(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BossHpStruct gen_to_be_invoked = (global::BossHpStruct)translator.FastGetCSObj(L, 1);
                // The assigned Lua value is read from slot 2 as a string.
                gen_to_be_invoked.firstLootOwnerName = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        
        
    }
}
