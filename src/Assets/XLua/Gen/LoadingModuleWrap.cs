/*
 * Binds LoadingModule to Lua through three instance methods and a static boolean field, isInit.
 * The instance callbacks take the object from slot 1. The isInit getter and setter use no instance
 * and read or write LoadingModule.isInit directly, so one value is shared by every instance. As in
 * the other wrappers, C# exceptions are raised as Lua errors that carry the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class LoadingModuleWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            Utils.BeginObjectRegister(typeof(LoadingModule), L, l_ObjectTranslator, 0, 3, 0, 0, -1);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "Update", _m_Update);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OnReset", _m_OnReset);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
            
			Utils.EndObjectRegister(typeof(LoadingModule), L, l_ObjectTranslator, null, null, null, null
					, null);

            // The class table holds one field (UnderlyingSystemType) plus one static getter and
            // one static setter, both for isInit.
            Utils.BeginClassRegister(typeof(LoadingModule), L, __CreateInstance, 1, 1, 1);
            
			Utils.RegisterObject(L, l_ObjectTranslator, Utils.CLS_GLOBAL_IDX, "UnderlyingSystemType", typeof(LoadingModule));
			
			
            // CLS_GETTER_IDX and CLS_SETTER_IDX place isInit on the class table, so Lua reads and
            // writes it as LoadingModule.isInit and not through an instance.
            Utils.RegisterFunc(L, Utils.CLS_GETTER_IDX, "isInit", _g_get_isInit);
            
			Utils.RegisterFunc(L, Utils.CLS_SETTER_IDX, "isInit", _s_set_isInit);
            
			Utils.EndClassRegister(typeof(LoadingModule), L, l_ObjectTranslator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    LoadingModule gen_ret = new LoadingModule();
                    l_ObjectTranslator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LoadingModule constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Update(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LoadingModule gen_to_be_invoked = (LoadingModule)l_ObjectTranslator.FastGetCSObj(L, 1);
            try {
                
			    // The scale arrives as a Lua number and is narrowed to float, so 0.1 becomes the
			    // nearest float value; a non-number reads as 0.
			    float _scale = (float)LuaAPI.lua_tonumber(L, 2);
				    
                    gen_to_be_invoked.Update( _scale );
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OnReset(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LoadingModule gen_to_be_invoked = (LoadingModule)l_ObjectTranslator.FastGetCSObj(L, 1);
            try {
                
                    // OnReset takes no arguments and pushes nothing, so the callback returns 0.
                    gen_to_be_invoked.OnReset(  );
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_XLUA(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LoadingModule gen_to_be_invoked = (LoadingModule)l_ObjectTranslator.FastGetCSObj(L, 1);
            try {
                
			    int type = LuaAPI.xlua_tointeger(L, 2);
			    string funcName = LuaAPI.lua_tostring(L, 3);
				// Uses the same varargs forwarding as the other XLUA wrappers: slots 4 and up
				// become the object array.
				object[] vaList = l_ObjectTranslator.GetParams<System.Object>(L, 4);
				    
                    object gen_ret = gen_to_be_invoked.XLUA( type, funcName, vaList );
                    l_ObjectTranslator.PushAny(L, gen_ret);
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_isInit(RealStatePtr L)
        {
            try {
                    // No translator or instance lookup is needed; the static bool is pushed
                    // straight onto the stack as a Lua boolean.
                    LuaAPI.lua_pushboolean(L, LoadingModule.isInit);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_isInit(RealStatePtr L)
        {
            try {
                // For a static field the assigned value sits in slot 1, because no instance is on
                // the stack. lua_toboolean follows Lua truth rules, where only nil and false are
                // false, so LoadingModule.isInit = 0 stores true.
                LoadingModule.isInit = LuaAPI.lua_toboolean(L, 1);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
