/*
 * Exposes the static LanguageUtil helpers to Lua. __Register leaves the instance side empty and
 * fills the class table with seven static functions plus UnderlyingSystemType. Each callback reads
 * its arguments from the Lua stack, calls the matching static method, pushes any string result and
 * returns how many values it pushed. A C# exception is turned into a Lua error that carries the
 * exception text, so Lua code can catch it with pcall.
 */
using System;
using XLua;
using LuaAPI = XLua.LuaDLL.Lua;
using RealStatePtr = System.IntPtr;

namespace XLua.CSObjectWrap
{
    public class LanguageUtilWrap
    {
        public static void __Register(System.IntPtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            // The counts for metamethods, methods, getters and setters are all zero, so an
            // instance offers no members to Lua. Lua uses LanguageUtil only through the class
            // table registered below.
            Utils.BeginObjectRegister(typeof(LanguageUtil), L, l_ObjectTranslator, 0, 0, 0, 0, -1);
            
			Utils.EndObjectRegister(typeof(LanguageUtil), L, l_ObjectTranslator, null, null, null
			    , null, null);

            // The 8 class field slots equal the seven RegisterFunc calls plus
            // UnderlyingSystemType, so keep this number in step when adding or removing a static
            // entry; no static getters or setters are declared.
            Utils.BeginClassRegister(typeof(LanguageUtil), L, __CreateInstance, 8, 0, 0);
            
            // CLS_GLOBAL_IDX puts each function on the class table, so Lua calls them with a dot,
            // as in LanguageUtil.Get(id). No self slot exists, and stack slot 1 is the first real
            // argument.
            Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "Init", _m_Init_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "Get", _m_Get_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "GetError", _m_GetError_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "GetLink", _m_GetLink_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "GetColor2", _m_GetColor2_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "GetNewLine", _m_GetNewLine_xlua_st_);
            Utils.RegisterFunc(L, Utils.CLS_GLOBAL_IDX, "GetSize", _m_GetSize_xlua_st_);
            
			// Lets Lua code pass the class's System.Type to C# APIs that expect a Type.
			Utils.RegisterObject(L, l_ObjectTranslator, Utils.CLS_GLOBAL_IDX, "UnderlyingSystemType", typeof(LanguageUtil));
			
			
			Utils.EndClassRegister(typeof(LanguageUtil), L, l_ObjectTranslator);
		}
		
		/// <summary>
		/// Runs when Lua calls the class table as a function. Slot 1 then holds the class table
		/// itself, so a stack height of exactly one means no constructor arguments. LanguageUtil(1)
		/// gives a height of two, skips the branch and raises the invalid-arguments error. The
		/// attribute lets AOT builds such as IL2CPP hand this static method to native Lua as a C
		/// function.
		/// </summary>
		[MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int __CreateInstance(RealStatePtr L)
        {
            ObjectTranslator l_ObjectTranslator = ObjectTranslatorPool.Instance.Find(L);
            try {
                if(LuaDLL.Lua.lua_gettop(L) == 1)
                {
                    
                    LanguageUtil gen_ret = new LanguageUtil();
                    l_ObjectTranslator.Push(L, gen_ret);
                    return 1;
                }
                
            }
            catch(System.Exception gen_e) {
                // The message embeds the exception's full ToString, including its stack trace, and
                // luaL_error raises it as a Lua error instead of returning a count normally.
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LanguageUtil constructor!");
            
        }
        
        /// <summary>
        /// Init takes no arguments, and any arguments passed are ignored. It returns 0 because
        /// nothing is pushed back to Lua.
        /// </summary>
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Init_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                        LanguageUtil.Init(  );
                    
                    return 0;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_Get_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    {
                        // No count or type check is made here. lua_tostring turns a number into
                        // its text, so Get(1001) passes "1001", while nil or a missing argument
                        // arrives as null.
                        string _id = LuaAPI.lua_tostring(L, 1);
                        
                            string gen_ret = LanguageUtil.Get( _id );
                            LuaAPI.lua_pushstring(L, gen_ret);
                        
                    }
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetError_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    {
                        // Same reading rules as Get: only slot 1 is read, and extra arguments are
                        // ignored.
                        string _id = LuaAPI.lua_tostring(L, 1);
                        
                            string gen_ret = LanguageUtil.GetError( _id );
                            LuaAPI.lua_pushstring(L, gen_ret);
                        
                    }
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetLink_xlua_st_(RealStatePtr L)
        {
			
            try {
            
                // The GetLink overload is picked by argument count, trying four, then three, two
                // and one. Within each count, every string slot accepts a string or nil, and nil
                // arrives as null.
                int gen_param_count = LuaAPI.lua_gettop(L);
                
                // The four-argument form needs a real boolean in slot 4. GetLink(id, type, lan,
                // nil) has height 4 but fails this test, and because the later branches need
                // heights 3, 2 or 1, it ends in the invalid-arguments error.
                if(gen_param_count == 4&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 4)) 
                {
                    string _id = LuaAPI.lua_tostring(L, 1);
                    string _type = LuaAPI.lua_tostring(L, 2);
                    string _lan = LuaAPI.lua_tostring(L, 3);
                    bool _color = LuaAPI.lua_toboolean(L, 4);
                    
                        string gen_ret = LanguageUtil.GetLink( _id, _type, _lan, _color );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    return 1;
                }
                // Unlike Get, a number fails the LUA_TSTRING test, so GetLink(1001, t, l) raises
                // the invalid-arguments error instead of converting 1001 to text.
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 3) || LuaAPI.lua_type(L, 3) == LuaTypes.LUA_TSTRING)) 
                {
                    string _id = LuaAPI.lua_tostring(L, 1);
                    string _type = LuaAPI.lua_tostring(L, 2);
                    string _lan = LuaAPI.lua_tostring(L, 3);
                    
                        string gen_ret = LanguageUtil.GetLink( _id, _type, _lan );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    return 1;
                }
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _id = LuaAPI.lua_tostring(L, 1);
                    string _type = LuaAPI.lua_tostring(L, 2);
                    
                        string gen_ret = LanguageUtil.GetLink( _id, _type );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    return 1;
                }
                if(gen_param_count == 1&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)) 
                {
                    string _id = LuaAPI.lua_tostring(L, 1);
                    
                        string gen_ret = LanguageUtil.GetLink( _id );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            // Reached for zero arguments, more than four, or any slot of the wrong type. It sits
            // outside the try, so the message is the fixed text and not a wrapped C# exception.
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LanguageUtil.GetLink!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetColor2_xlua_st_(RealStatePtr L)
        {
			
            try {
            
                // Two forms are accepted: three arguments with a boolean third, or two
                // string-or-nil arguments. GetColor2(id, type, 1) fails the boolean test and, with
                // height 3, also misses the two-argument branch, so it errors.
                int gen_param_count = LuaAPI.lua_gettop(L);
                
                if(gen_param_count == 3&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)&& LuaTypes.LUA_TBOOLEAN == LuaAPI.lua_type(L, 3)) 
                {
                    string _id = LuaAPI.lua_tostring(L, 1);
                    string _type = LuaAPI.lua_tostring(L, 2);
                    bool _color = LuaAPI.lua_toboolean(L, 3);
                    
                        string gen_ret = LanguageUtil.GetColor2( _id, _type, _color );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    return 1;
                }
                if(gen_param_count == 2&& (LuaAPI.lua_isnil(L, 1) || LuaAPI.lua_type(L, 1) == LuaTypes.LUA_TSTRING)&& (LuaAPI.lua_isnil(L, 2) || LuaAPI.lua_type(L, 2) == LuaTypes.LUA_TSTRING)) 
                {
                    string _id = LuaAPI.lua_tostring(L, 1);
                    string _type = LuaAPI.lua_tostring(L, 2);
                    
                        string gen_ret = LanguageUtil.GetColor2( _id, _type );
                        LuaAPI.lua_pushstring(L, gen_ret);
                    
                    return 1;
                }
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
            return LuaDLL.Lua.luaL_error(L, "invalid arguments to LanguageUtil.GetColor2!");
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetNewLine_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    {
                        // No count check is made here. A missing second argument reads an empty
                        // stack slot and reaches GetNewLine as null, and extra arguments are
                        // ignored.
                        string id = LuaAPI.lua_tostring(L, 1);
                        string str = LuaAPI.lua_tostring(L, 2);
                        
                            string gen_ret = LanguageUtil.GetNewLine( id, str );
                            LuaAPI.lua_pushstring(L, gen_ret);
                        
                    }
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
        
        [MonoPInvokeCallbackAttribute(typeof(LuaDLL.lua_CSFunction))]
        static int _m_GetSize_xlua_st_(RealStatePtr L)
        {
            
            try {
                
                    {
                        // Reads the same two unchecked slots as GetNewLine; a number in either
                        // slot is passed on as its text.
                        string id = LuaAPI.lua_tostring(L, 1);
                        string str = LuaAPI.lua_tostring(L, 2);
                        
                            string gen_ret = LanguageUtil.GetSize( id, str );
                            LuaAPI.lua_pushstring(L, gen_ret);
                        
                    }
                    
                    return 1;
                
            } catch(System.Exception gen_e) {
                return LuaDLL.Lua.luaL_error(L, "c# exception:" + gen_e);
            }
        }
    }
}
