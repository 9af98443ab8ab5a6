/*
 * Exposes StateType to Lua through xLua. __Register first builds the instance metatable holding
 * the single XLUA method. It then builds the class table holding twenty constants, the
 * UnderlyingSystemType entry, and static getters and setters for ALL_STATES and ALL_EFFECTS. Each
 * callback looks up the ObjectTranslator for the Lua state pointer, reads arguments off the Lua
 * stack, calls the C# member and pushes any result back. Any C# exception is turned into a Lua
 * error whose text starts with "c# exception:". Lua scripts can replace either static list
 * outright, so C# code then sees the list a script assigned.
 */
using System;
using System.Collections.Generic;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;


namespace XLua.CSObjectWrap
{
    public class StateTypeWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // The counts after the translator are 0 metamethods, 1 method, 0 getters and 0
            // setters, matching the one RegisterFunc call that follows. Registrations must sit
            // between this call and EndObjectRegister.
            Utils.BeginObjectRegister(typeof(StateType), L, translator, 0, 1, 0, 0, -1);
            
			
			Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
			
			
			
			
			Utils.EndObjectRegister(typeof(StateType), L, translator, null, null, null, null, null);

		    // Sizes the class table for 21 fields, which are the 20 StateType constants plus
		    // UnderlyingSystemType, along with 2 static getters and 2 static setters. Keep the 21
		    // in step if a constant is added or removed below.
		    Utils.BeginClassRegister(typeof(StateType), L, __CreateInstance, 21, 2, 2);
			// Each constant is pushed through the translator, so Lua reads these values by name,
			// for example StateType.DIZZY.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DIZZY", StateType.DIZZY);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FREEZE", StateType.FREEZE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "FIXED", StateType.FIXED);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SILENCE", StateType.SILENCE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "DISARM", StateType.DISARM);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "POISON", StateType.POISON);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "LIGHT", StateType.LIGHT);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BURN", StateType.BURN);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PREVENT_CONTROL", StateType.PREVENT_CONTROL);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "GOD", StateType.GOD);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "PREVENT_HARM", StateType.PREVENT_HARM);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RECOVER_BLOOD", StateType.RECOVER_BLOOD);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SLOW", StateType.SLOW);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BOSS_SHIELD", StateType.BOSS_SHIELD);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "SHIELD", StateType.SHIELD);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "RELIVE_PROTECTED", StateType.RELIVE_PROTECTED);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "ANGER", StateType.ANGER);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BATTLE", StateType.BATTLE);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "BOSS_POWER_CHARGED", StateType.BOSS_POWER_CHARGED);
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "KUANG_BAO", StateType.KUANG_BAO);
            // Gives Lua access to the System.Type object itself under this name.
            Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(StateType));
			
			
			
			// The same names are registered as getter and setter, so reading StateType.ALL_STATES
			// in Lua runs the getter and assigning to it runs the setter.
			Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "ALL_STATES", _g_get_ALL_STATES);
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "ALL_EFFECTS", _g_get_ALL_EFFECTS);
            
			
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "ALL_STATES", _s_set_ALL_STATES);
            Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "ALL_EFFECTS", _s_set_ALL_EFFECTS);
            
			Utils.EndClassRegister(typeof(StateType), L, translator);
        }
		
		[MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
			try {
				
				// Only a stack holding exactly one value reaches the constructor. With any other
				// count the try block falls through to the invalid-arguments error below.
				if(LuaAPI.lua_gettop(L) == 1)
				{
					
					StateType gen_ret = new StateType();
					translator.Push(L, gen_ret);
                    
					return 1;
				}
				
			}
			catch(System.Exception gen_e) {
				// luaL_error raises a Lua error and does not return normally, so the returned int
				// is only a formality.
				return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
			}
            return LuaAPI.luaL_error(L, "invalid arguments to StateType constructor!");
            
        }
		
        
		
        
        
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_XLUA(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // Stack slot 1 holds the Lua-side StateType object that receives the call.
            StateType __cs_this = (StateType)translator.FastGetCSObj(L, 1);
            try {
                
                {
                    int _index = LuaAPI.xlua_tointeger(L, 2);
                    string _type = LuaAPI.lua_tostring(L, 3);
                    // Every value from slot 4 upward is gathered into one object array that is
                    // passed as the method's last argument.
                    object[] _parameters = translator.GetParams<object>(L, 4);
                    
                        object gen_ret = __cs_this.XLUA( _index, _type, _parameters );
                        // PushAny picks the Lua form from the runtime type of the result, since
                        // XLUA returns object. The 1 returned below tells Lua that one value was
                        // pushed.
                        translator.PushAny(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ALL_STATES(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			    
				// Pushes the current static list. The getter reads no stack arguments because a
				// static property has no receiver.
				translator.Push(L, StateType.ALL_STATES);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_ALL_EFFECTS(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			
            try {
			    
				translator.Push(L, StateType.ALL_EFFECTS);
			    
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ALL_STATES(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
				// In a static setter the new value sits at slot 1 with no receiver before it. It
				// is converted to List<UInt64> and replaces the whole list, and returning 0 sends
				// no values back to Lua.
				StateType.ALL_STATES = (List<UInt64>)translator.GetObject(L, 1, typeof(List<UInt64>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_ALL_EFFECTS(RealStatePtr L)
        {
		    ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
				// Works like the ALL_STATES setter, but converts the value to List<string>.
				StateType.ALL_EFFECTS = (List<string>)translator.GetObject(L, 1, typeof(List<string>));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
