/*
 * Exposes the two BoxTrigger fields, eventType and param, to Lua as read/write properties through
 * xLua. __Register fills the instance getter and setter tables with one callback per field. The
 * class table gets only the type object and a no-argument constructor hook. eventType moves
 * between Lua and C# as a string. param is typed object, so its getter lets the translator choose
 * the Lua form from the runtime value, and its setter converts whatever Lua passes into a C#
 * object. Any exception becomes a Lua error.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap {
    public class BoxTriggerWrap {
        #region BoxTrigger.__Register
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Two getters and two setters, matching the registrations below.
            Utils.BeginObjectRegister(typeof(global::BoxTrigger), L, translator, 0, 0, 2, 2, -1);
            Utils.RegisterFunc(L, -2, "eventType", _g_get_eventType);
            Utils.RegisterFunc(L, -2, "param", _g_get_param);
            
			// The same names go into the setter table at -1, which makes both fields assignable,
			// for example trigger.param = 5.
			Utils.RegisterFunc(L, -1, "eventType", _s_set_eventType);
            Utils.RegisterFunc(L, -1, "param", _s_set_param);
            
			Utils.EndObjectRegister(typeof(global::BoxTrigger), L, translator, null, null, null, null, null);
			// One class field, UnderlyingSystemType, because BoxTrigger exposes no static members
			// here.
			Utils.BeginClassRegister(typeof(global::BoxTrigger), L, __CreateInstance, 1, 0, 0);
			Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(global::BoxTrigger));
			Utils.EndClassRegister(typeof(global::BoxTrigger), L, translator);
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
                    
                    global::BoxTrigger gen_ret = new global::BoxTrigger();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BoxTrigger constructor!");
            
        }
        
        #endregion
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_eventType(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BoxTrigger gen_to_be_invoked = (global::BoxTrigger)translator.FastGetCSObj(L, 1);
                // eventType is pushed as a Lua string.
                LuaAPI.lua_pushstring(L, gen_to_be_invoked.eventType);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_param(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BoxTrigger gen_to_be_invoked = (global::BoxTrigger)translator.FastGetCSObj(L, 1);
                // param has no fixed type, so PushAny chooses the Lua representation from the
                // runtime type of the value stored in the field.
                translator.PushAny(L, gen_to_be_invoked.param);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Returning 1 tells Lua that the getter pushed one value.
            return 1;
        }
        
        
        
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_eventType(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BoxTrigger gen_to_be_invoked = (global::BoxTrigger)translator.FastGetCSObj(L, 1);
                // The assigned value is read from slot 2 as a string.
                gen_to_be_invoked.eventType = LuaAPI.lua_tostring(L, 2);
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_param(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                global::BoxTrigger gen_to_be_invoked = (global::BoxTrigger)translator.FastGetCSObj(L, 1);
                // Asking for typeof(object) lets the translator accept a Lua value of any kind in
                // slot 2 and store its C# form in the field.
                gen_to_be_invoked.param = (object)translator.GetObject(L, 2, typeof(object));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            // Returning 0 means the assignment yields no Lua result.
            return 0;
        }
        
        
    }
}
