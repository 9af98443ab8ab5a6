/*
 * Exposes the static BlockWordUtil word-list functions to Lua through xLua. Init, AddRang and
 * RemoveBlockWord act on the word list, and IsSensitive and GetFilteredTxt check text. __Register
 * puts all five functions, the type object and a constructor hook on the class table and leaves
 * the instance tables empty. Each callback reads positional arguments from the Lua stack and calls
 * the matching static method. It then pushes a boolean or string result where there is one, and
 * any thrown exception becomes a Lua error.
 */
using XLua;
using System;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;
namespace XLua.CSObjectWrap {
    public class BlockWordUtilWrap {
        #region BlockWordUtil.__Register
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            // All zero counts: BlockWordUtil gets no instance members here, only class-level
            // functions.
            Utils.BeginObjectRegister(typeof(global::BlockWordUtil), L, translator, 0, 0, 0, 0, -1);
            Utils.EndObjectRegister(typeof(global::BlockWordUtil), L, translator, null, null, null, null, null);
            // 6 class fields: the five functions below plus UnderlyingSystemType.
            Utils.BeginClassRegister(typeof(global::BlockWordUtil), L, __CreateInstance, 6, 0, 0);
            // These go on the class table at -4, so Lua calls them as BlockWordUtil.Init() and so
            // on, with arguments starting at slot 1.
            Utils.RegisterFunc(L, -4, "Init", _m_Init_xlua_st_);
            Utils.RegisterFunc(L, -4, "AddRang", _m_AddRang_xlua_st_);
            Utils.RegisterFunc(L, -4, "RemoveBlockWord", _m_RemoveBlockWord_xlua_st_);
            Utils.RegisterFunc(L, -4, "IsSensitive", _m_IsSensitive_xlua_st_);
            Utils.RegisterFunc(L, -4, "GetFilteredTxt", _m_GetFilteredTxt_xlua_st_);
            Utils.RegisterObject(L, translator, -4, "UnderlyingSystemType", typeof(global::BlockWordUtil));
            Utils.EndClassRegister(typeof(global::BlockWordUtil), L, translator);
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                // A single stack value means the class was called with no constructor arguments;
                // any other count falls through to the error after the try.
                if(LuaAPI.lua_gettop(L) == 1)
                {
                    
                    global::BlockWordUtil gen_ret = new global::BlockWordUtil();
                    translator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaAPI.luaL_error(L, "invalid arguments to BlockWordUtil constructor!");
            
        }
        
        #endregion
        
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init_xlua_st_(RealStatePtr L)
        {
            // Init takes no arguments, so unlike the other callbacks this one never looks up the
            // translator, and it reads nothing from the stack.
            try {
                {
                    
                    global::BlockWordUtil.Init(  );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_AddRang_xlua_st_(RealStatePtr L)
        {
            ObjectTranslator translator = ObjectTranslatorPool.Instance.Find(L);
            try {
                {
                    // The translator converts the slot-1 value into a string array before the
                    // call, so AddRang receives all the words of one call at once.
                    string[] sArr = (string[])translator.GetObject(L, 1, typeof(string[]));
                    
                    global::BlockWordUtil.AddRang( sArr );
                    
                    
                    
                    // Returning 0 means no results for Lua.
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_RemoveBlockWord_xlua_st_(RealStatePtr L)
        {
            try {
                {
                    // Slot 1 is read as one string, not an array, so each call passes one word.
                    string sArr = LuaAPI.lua_tostring(L, 1);
                    
                    global::BlockWordUtil.RemoveBlockWord( sArr );
                    
                    
                    
                    return 0;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_IsSensitive_xlua_st_(RealStatePtr L)
        {
            try {
                {
                    // The text to test is read from slot 1 as a string.
                    string world = LuaAPI.lua_tostring(L, 1);
                    
                        var gen_ret = global::BlockWordUtil.IsSensitive( world );
                        // The C# bool is pushed as a Lua boolean, and that boolean is the single
                        // result reported by the return below.
                        LuaAPI.lua_pushboolean(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallback(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetFilteredTxt_xlua_st_(RealStatePtr L)
        {
            try {
                {
                    string txt = LuaAPI.lua_tostring(L, 1);
                    
                        // The text from slot 1 goes in, and the string that comes back is pushed
                        // as the one Lua result.
                        var gen_ret = global::BlockWordUtil.GetFilteredTxt( txt );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                // A thrown exception is passed to Lua as an error carrying the exception text,
                // instead of leaving this callback as a C# exception.
                return LuaAPI.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        
    }
}
