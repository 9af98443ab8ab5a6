/*
 * Exposes EngineAndroidPlugin to Lua: __Register builds the Lua-side tables for a Lua state, and
 * from then on Lua calls land in the static callbacks below. Each callback reads its arguments
 * from the Lua stack by position and calls the matching EngineAndroidPlugin or CSharpExtentions
 * member. It then pushes the result back and returns how many results it pushed. Exceptions thrown
 * inside each try block become Lua errors carrying the exception text, so the calling script sees
 * them as ordinary Lua failures.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using LuaCSFunction = XLua.LuaDLL.lua_CSFunction;

namespace XLua.CSObjectWrap
{
    public class EngineAndroidPluginWrap
    {
        public EngineAndroidPluginWrap()
        {
        }

        public static void __Register(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            // The 1 is the count of instance methods and matches the single XLUA entry registered
            // next; the Begin and End calls must enclose the registrations they describe.
            Utils.BeginObjectRegister(typeof(EngineAndroidPlugin), L, a, 0, 1, 0, 0);
            Utils.RegisterFunc(L, Utils.METHOD_IDX, "XLUA", _m_XLUA);
            Utils.EndObjectRegister(typeof(EngineAndroidPlugin), L, a, null, null, null, null, null);
            // __CreateInstance becomes the constructor, and 5 counts the class-table entries added
            // below: four static functions plus UnderlyingSystemType (4 + 1 = 5). Keep this number
            // in step when an entry is added or removed.
            Utils.BeginClassRegister(typeof(EngineAndroidPlugin), L, __CreateInstance, 5, 0, 0);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "IsAssetExists", _m_IsAssetExists_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetAssetString", _m_GetAssetString_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "GetAssetBytes", _m_GetAssetBytes_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_IDX, "RestartApplication", _m_RestartApplication_xlua_st_);
            Utils.RegisterObject(L, a, Utils.CLS_IDX, "UnderlyingSystemType", typeof(EngineAndroidPlugin));
            Utils.EndClassRegister(typeof(EngineAndroidPlugin), L, a);
        }

        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int __CreateInstance(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            try {
                // Only a stack of exactly one value builds an object, because the constructor
                // takes no arguments; any other count raises the Lua error below.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    EngineAndroidPlugin obj = new EngineAndroidPlugin();
                    // Push hands the new object to Lua, and returning 1 tells Lua that one result
                    // is on the stack.
                    a.Push(L, obj);
                    return 1;
                }
                else
                    return LuaAPI.luaL_error(L, "invalid arguments to EngineAndroidPlugin constructor!");
            }
            catch(Exception e)
            {
                return LuaAPI.luaL_error(L, "c# exception:" + e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_IsAssetExists_xlua_st_(IntPtr L)
        {
            try {
                
                    // Argument 1 is read as a string with no type check, and the answer goes back
                    // as a Lua boolean.
                    string a = LuaAPI.lua_tostring(L, 1);
                    
                    bool gen_ret = EngineAndroidPlugin.IsAssetExists(a);
                    LuaAPI.lua_pushboolean(L, gen_ret);
                    return 1;
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetAssetString_xlua_st_(IntPtr L)
        {
            try {
                
                    string a = LuaAPI.lua_tostring(L, 1);
                    
                    string gen_ret = EngineAndroidPlugin.GetAssetString(a);
                    LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_GetAssetBytes_xlua_st_(IntPtr L)
        {
            try {
                
                    string a = LuaAPI.lua_tostring(L, 1);
                    
                    byte[] gen_ret = EngineAndroidPlugin.GetAssetBytes(a);
                    // The byte array is pushed as a Lua string, so its binary contents reach Lua
                    // byte for byte.
                    LuaAPI.lua_pushstring(L, gen_ret);
                    return 1;
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_RestartApplication_xlua_st_(IntPtr L)
        {
            try {
                
                
                EngineAndroidPlugin.RestartApplication();
                
                // Returns 0 because RestartApplication gives Lua nothing back.
                return 0;
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaCSFunction))]
        static int _m_XLUA(IntPtr L)
        {
            ObjectTranslator a = ObjectTranslatorPool.Instance.Find(L);
            // Slot 1 holds the object the method was called on, which is the receiver of a colon
            // call from Lua.
            EngineAndroidPlugin b = (EngineAndroidPlugin)a.FastGetCSObj(L, 1);
            try {
                
                    // The rest of the stack is laid out as slot 2 an integer, slot 3 a string, and
                    // every value from slot 4 upward gathered into one object array. For example,
                    // obj:XLUA(7, "s", x, y) gives c = 7, d = "s" and e = {x, y}.
                    int c = LuaAPI.xlua_tointeger(L, 2);
                    string d = LuaAPI.lua_tostring(L, 3);
                    object[] e = a.GetParams<object>(L, 4);
                    
                    object gen_ret = CSharpExtentions.XLUA( b, c, d, e );
                    // PushAny picks the Lua representation from the result's runtime type, because
                    // the return value is typed only as object.
                    a.PushAny(L, gen_ret);
                    return 1;
                
                
                
            } catch(Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
	}
}
