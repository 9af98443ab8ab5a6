/*
 * Publishes ColorType to Lua through its class table only. The table holds three static color
 * lookups and eight named values plus UnderlyingSystemType as fields, and it reaches the string
 * arrays All and WhiteAll through static getter and setter functions. No instance table has
 * entries, and the constructor callback always raises an error, so Lua uses ColorType only through
 * its statics. Every callback catches exceptions thrown by ColorType and re-raises them as Lua
 * errors carrying the exception text.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;

namespace XLua.CSObjectWrap
{
    public class ColorTypeWrap
    {
		public ColorTypeWrap()
		{
		}
		
        public static void __Register(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
			// All four counts are zero because nothing is exposed on instances.
			Utils.BeginObjectRegister(typeof(ColorType), L, translator, 0, 0, 0, 0, -1);
			
			
			Utils.EndObjectRegister(typeof(ColorType), L, translator, null, null, null, null, null);

		    // The twelve class fields are the three functions and nine objects registered below,
		    // followed by two static getters and two static setters. Change these counts together
		    // with the registrations.
		    Utils.BeginClassRegister(typeof(ColorType), L, __CreateInstance, 12, 2, 2);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetColor", _m_GetColor_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetColor2", _m_GetColor2_xlua_st_);
			Utils.RegisterFunc(L, Utils.CLS_IDX, "GetColor3", _m_GetColor3_xlua_st_);
			// Each value is pushed once, when __Register runs. Later changes to these ColorType
			// members are therefore not seen through these fields.
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "White", ColorType.White);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "White2", ColorType.White2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Green", ColorType.Green);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Blue", ColorType.Blue);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Purple", ColorType.Purple);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Orange", ColorType.Orange);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Orange2", ColorType.Orange2);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "Red", ColorType.Red);
			Utils.RegisterObject(L, translator, Utils.CLS_IDX, "UnderlyingSystemType", typeof(ColorType));
			
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "All", _g_get_All);
			Utils.RegisterFunc(L, Utils.GETTER_IDX, "WhiteAll", _g_get_WhiteAll);
			
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "All", _s_set_All);
			Utils.RegisterFunc(L, Utils.SETTER_IDX, "WhiteAll", _s_set_WhiteAll);
			
			Utils.EndClassRegister(typeof(ColorType), L, translator);
        }
		
		
		
        /// <summary>
        /// A Lua call such as ColorType(...) lands here and always gets an error.
        /// </summary>
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            return LuaAPI.luaL_error(L, "ColorType does not have a constructor!");
        }
        
		
		
		
		
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetColor_xlua_st_(IntPtr L)
        {
            try {
            
            
            
                // The overload is picked by argument count and type. Two numbers select
                // GetColor(int, int), one number selects GetColor(int), and anything else, such as
                // a single string or three numbers, reaches the error at the end. For example,
                // GetColor(2) has stack height 1 and a number at index 1, so it takes the second
                // branch.
                int gen_param_count = LuaAPI.lua_gettop(L);
            
                if(gen_param_count == 2&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER) && (LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TNUMBER))
                {
                    int gen_param_0 = LuaAPI.xlua_tointeger(L, 1);
                    int gen_param_1 = LuaAPI.xlua_tointeger(L, 2);
                    
                        string gen_ret = ColorType.GetColor( gen_param_0, gen_param_1 );
                        // The string result becomes a Lua string, and the caller receives exactly
                        // one return value.
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                if(gen_param_count == 1&& (LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TNUMBER))
                {
                    int gen_param_0 = LuaAPI.xlua_tointeger(L, 1);
                    
                        string gen_ret = ColorType.GetColor( gen_param_0 );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            
            return LuaAPI.luaL_error(L, "invalid arguments to ColorType.GetColor!");
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetColor2_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    // Nothing checks the argument count or type here. The first stack value is
                    // read as a string and passed to GetColor2, and any extra arguments are
                    // ignored.
                    string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                    
                    
                        UnityEngine.Color gen_ret = ColorType.GetColor2( gen_param_0 );
                        // The Color is pushed through the translator's dedicated Color push
                        // instead of the generic object push.
                        translator.PushUnityEngineColor(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
		[MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _m_GetColor3_xlua_st_(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
                    // This follows the same shape as GetColor2 but calls GetColor3: one string is
                    // read from index 1 and one Color is pushed.
                    string gen_param_0 = LuaAPI.lua_tostring(L, 1);
                    
                    
                        UnityEngine.Color gen_ret = ColorType.GetColor3( gen_param_0 );
                        translator.PushUnityEngineColor(L, gen_ret);
                    
                    
                    
                    return 1;
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_All(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
			    // A static getter has no receiver, so nothing is read from the stack. The current
			    // array is fetched on every call, so a reassignment made from C# is visible here.
			    translator.Push(L, ColorType.All);
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _g_get_WhiteAll(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
			
			    translator.Push(L, ColorType.WhiteAll);
		    } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 1;
        }
        
        
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_All(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    // For a static setter the new value sits at index 1. The translator converts it to
			    // a string array, and that array replaces ColorType.All.
			    ColorType.All = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            // Setters push nothing, so they report zero results.
            return 0;
        }
        
        [MonoPInvokeCallback(typeof(XLua.LuaDLL.lua_CSFunction))]
        static int _s_set_WhiteAll(IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                
			    // This uses the same conversion as the All setter but writes WhiteAll.
			    ColorType.WhiteAll = (string[])translator.GetObject(L, 1, typeof(string[]));
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return 0;
        }
    }
}
