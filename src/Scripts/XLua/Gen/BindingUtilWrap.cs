/*
 * Gives Lua the two static BindingUtil operations, Add and Remove, through xLua. __Register leaves
 * the instance tables empty. It puts both functions, the type object and a no-argument constructor
 * hook on the class table. Each callback takes a BindingData object, an action string and an
 * EventHandlerDelegate from stack slots 1 to 3 and passes them on, and it reports any thrown
 * exception as a Lua error.
 */
using XLua;
using System;
using System.Collections.Generic;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap {
    public class BindingUtilWrap {
        #region BindingUtil.__Register
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // No instance methods, getters or setters are registered, so an instance created from
            // Lua exposes no members through this wrapper.
            Utils.BeginObjectRegister(typeof(global::BindingUtil), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(global::BindingUtil), L, translator, null, null, null, null, null);
            // 3 class fields: Add, Remove and UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(global::BindingUtil), L, __CreateInstance, 3, 0, 0);
            // Index -4 is the class table, so Lua calls these as BindingUtil.Add(...), and
            // arguments start at slot 1 with no self value.
            Utils.RegisterFunc(L, -4, "Add", _m_Add_xlua_st_);
            Utils.RegisterFunc(L, -4, "Remove", _m_Remove_xlua_st_);
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(global::BindingUtil));
            Utils.EndClassRegister(typeof(global::BindingUtil), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Exactly one stack value means the class was called with no constructor
                // arguments, the only form accepted; anything else reaches the error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    global::BindingUtil gen_ret = new global::BindingUtil();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BindingUtil constructor!");
            
        }
        
        #endregion
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Add_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                {
                    BindingData bindingData = (BindingData)translator.GetObject(L, 1, typeof(BindingData));
                    string action = LuaAPI.lua_tostring(L, 2);
                    // The translator turns the slot-3 Lua value into an EventHandlerDelegate,
                    // which lets a Lua function serve as the handler passed to BindingUtil.
                    EventHandlerDelegate eh = translator.GetDelegate<EventHandlerDelegate>(L, 3);
                    
                    global::BindingUtil.Add( bindingData, action, eh );
                    
                    
                    
                    // Returning 0 reports no results to Lua, since Add returns nothing.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Remove_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                {
                    BindingData bindingData = (BindingData)translator.GetObject(L, 1, typeof(BindingData));
                    string action = LuaAPI.lua_tostring(L, 2);
                    // Remove reads the same three slots in the same order as Add, so a Lua caller
                    // passes its arguments to both in one shape.
                    EventHandlerDelegate eh = translator.GetDelegate<EventHandlerDelegate>(L, 3);
                    
                    global::BindingUtil.Remove( bindingData, action, eh );
                    
                    
                    
                    // Returning 0 means no results for Lua.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
    }
}
