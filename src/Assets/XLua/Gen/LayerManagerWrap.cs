/*
 * Binds LayerManager instances to Lua. Lua code calls five methods on an instance with colon
 * syntax and reads or writes two QualityLevel properties, while the class table offers only a
 * no-argument constructor and UnderlyingSystemType. Each instance callback takes the target object
 * from stack slot 1 and reads real arguments from slot 2 onward, and the setters take the new
 * value from slot 2. Results are pushed back and counted in the return value, and C# exceptions
 * become Lua errors.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class LayerManagerWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The counts 0, 5, 2 and 2 match the metamethods, methods, getters and setters
            // registered below. Change them together with the RegisterFunc lines.
            Utils.BeginObjectRegister(typeof(LayerManager), L, l_ObjectTranslator, 0, 5, 2, 2, -1);
            
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CheckFPS", _m_CheckFPS);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "SetLayerByQuality", _m_SetLayerByQuality);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "OpenLayer", _m_OpenLayer);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "CloseLayer", _m_CloseLayer);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
            // Getters and setters live in separate tables, so qualityLevel and actualLevel are
            // each registered twice under the same name, once for reading and once for writing.
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "qualityLevel", _g_get_qualityLevel);
            Utils.RegisterFunc(L, Utils.GETTER_IDX, "actualLevel", _g_get_actualLevel);
            
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "qualityLevel", _s_set_qualityLevel);
            Utils.RegisterFunc(L, Utils.SETTER_IDX, "actualLevel", _s_set_actualLevel);
            
			Utils.EndObjectRegister(typeof(LayerManager), L, l_ObjectTranslator, null, null, null, null
					, null);

            // Only one class field, UnderlyingSystemType, and no static getters or setters: Lua
            // reaches all LayerManager members through an instance.
            Utils.BeginClassRegister(typeof(LayerManager), L, __CreateInstance, 1, 0, 0);
            
			Utils.RegisterObject(L, l_ObjectTranslator, Utils.CLS_GLOBAL_IDX, "UnderlyingSystemType", typeof(LayerManager));
			
			
			Utils.EndClassRegister(typeof(LayerManager), L, l_ObjectTranslator);
		}
		
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A height of 1 means only the class table is on the stack, which is a
                // LayerManager() call with no arguments.
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    LayerManager gen_ret = new LayerManager();
                    l_ObjectTranslator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LayerManager constructor!");
            
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CheckFPS(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
			// Slot 1 is the instance from a colon call such as mgr:CheckFPS(30). A dot call
			// without the instance shifts every argument down by one slot.
			LayerManager gen_to_be_invoked = (LayerManager)l_ObjectTranslator.FastGetCSObj(L, 1);
            try {
                
			    // lua_tonumber returns a double, which is narrowed to float here, and a non-number
			    // argument reads as 0. The boolean result is the single value pushed, hence the
			    // return of 1.
			    float _maxFps = (float)LuaAPI.lua_tonumber(L, 2);
				    
                    bool gen_ret = gen_to_be_invoked.CheckFPS( _maxFps );
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_SetLayerByQuality(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LayerManager gen_to_be_invoked = (LayerManager)l_ObjectTranslator.FastGetCSObj(L, 1);
            try {
                
                    gen_to_be_invoked.SetLayerByQuality(  );
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_OpenLayer(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LayerManager gen_to_be_invoked = (LayerManager)l_ObjectTranslator.FastGetCSObj(L, 1);
            try {
                
			    // The layer index is read as a Lua integer and passed on unchanged. OpenLayer and
			    // CloseLayer share this shape and push nothing, so both return 0.
			    int _layerIndex = LuaAPI.xlua_tointeger(L, 2);
				    
                    gen_to_be_invoked.OpenLayer( _layerIndex );
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_CloseLayer(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LayerManager gen_to_be_invoked = (LayerManager)l_ObjectTranslator.FastGetCSObj(L, 1);
            try {
                
			    int _layerIndex = LuaAPI.xlua_tointeger(L, 2);
				    
                    gen_to_be_invoked.CloseLayer( _layerIndex );
                    
                    return 0;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_XLUA(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
			LayerManager gen_to_be_invoked = (LayerManager)l_ObjectTranslator.FastGetCSObj(L, 1);
            try {
                
			    // XLUA takes a type code from slot 2 and a name from slot 3, then collects every
			    // slot from 4 to the top into an object array. mgr:XLUA(1, "f") gives an empty
			    // array, while mgr:XLUA(1, "f", 2, "x") gives two elements.
			    int type = LuaAPI.xlua_tointeger(L, 2);
			    string funcName = LuaAPI.lua_tostring(L, 3);
				object[] vaList = l_ObjectTranslator.GetParams<System.Object>(L, 4);
				    
                    object gen_ret = gen_to_be_invoked.XLUA( type, funcName, vaList );
                    // PushAny picks the Lua form of the result from its runtime type, so XLUA can
                    // hand back any kind of value.
                    l_ObjectTranslator.PushAny(L, gen_ret);
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_qualityLevel(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LayerManager gen_to_be_invoked = (LayerManager)l_ObjectTranslator.FastGetCSObj(L, 1);
                // Pushes through the translator's own PushQualityLevel routine, which also serves
                // the actualLevel getter below.
                l_ObjectTranslator.PushQualityLevel(L, gen_to_be_invoked.qualityLevel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _g_get_actualLevel(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LayerManager gen_to_be_invoked = (LayerManager)l_ObjectTranslator.FastGetCSObj(L, 1);
                l_ObjectTranslator.PushQualityLevel(L, gen_to_be_invoked.actualLevel);
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return 1;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_qualityLevel(RealStatePtr L)
        {
		    ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LayerManager gen_to_be_invoked = (LayerManager)l_ObjectTranslator.FastGetCSObj(L, 1);
                // The new value sits in slot 2, after the instance. The QualityLevel overload of
                // Get reads it as the same type that the getters push.
                QualityLevel gen_value;l_ObjectTranslator.Get(L, 2, out gen_value);
				gen_to_be_invoked.qualityLevel = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _s_set_actualLevel(RealStatePtr L)
        {
		    ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try {
                LayerManager gen_to_be_invoked = (LayerManager)l_ObjectTranslator.FastGetCSObj(L, 1);
                QualityLevel gen_value;l_ObjectTranslator.Get(L, 2, out gen_value);
				gen_to_be_invoked.actualLevel = gen_value;
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
